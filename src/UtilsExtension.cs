/*
 * Strips physics components from a Transform and from every object below it. Each method empties
 * one object by fetching and immediately destroying components of its types until none is left. It
 * then recurses into each child, so a call on a root clears the whole subtree depth-first.
 * DestroyImmediate removes the components before the call returns, not at the end of the frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class UtilsExtension
{
    public static void removeAllCollidersRigidBody(this Transform t)
    {
        while (true)
        {
            Rigidbody rb = t.GetComponent<Rigidbody>();
            if (rb != null)
            {
                // After a successful DestroyImmediate, Unity's overloaded null check reports rb as
                // null. If it still does not, the Rigidbody was not removed, and breaking stops
                // the loop from fetching the same component over and over.
                GameObject.DestroyImmediate(rb);
                if (rb != null) break;
            }
            else
            {
                break;
            }
        }
        while (true)
        {
            // Each loop removes every component of one type, because GetComponent returns only one
            // at a time and an object may hold several.
            MeshCollider mc = t.GetComponent<MeshCollider>();
            if (mc != null)
            {
                GameObject.DestroyImmediate(mc);
            }
            else
            {
                break;
            }
        }
        while (true)
        {
            BoxCollider bc = t.GetComponent<BoxCollider>();
            if (bc != null)
            {
                GameObject.DestroyImmediate(bc);
            }
            else
            {
                break;
            }
        }
        while (true)
        {
            SphereCollider sc = t.GetComponent<SphereCollider>();
            if (sc != null)
            {
                GameObject.DestroyImmediate(sc);
            }
            else
            {
                break;
            }
        }
        while (true)
        {
            CapsuleCollider cc = t.GetComponent<CapsuleCollider>();
            if (cc != null)
            {
                GameObject.DestroyImmediate(cc);
            }
            else
            {
                break;
            }
        }

        // Only components are destroyed, so the child count read once here stays valid during the
        // recursion; a Transform with no children ends it.
        int children = t.childCount;
        for (int i = 0; i < children; i++)
        {
            removeAllCollidersRigidBody(t.GetChild(i));
        }
    }

    public static void removeAllConfigurableJoints(this Transform t)
    {
        while (true)
        {
            ConfigurableJoint config = t.GetComponent<ConfigurableJoint>();
            if (config != null)
            {
                GameObject.DestroyImmediate(config);
            }
            else
            {
                break;
            }
        }

        int children = t.childCount;
        for (int i = 0; i < children; i++)
        {
            removeAllConfigurableJoints(t.GetChild(i));
        }
    }

    public static void removeAllConstantForces(this Transform t)
    {
        while (true)
        {
            ConstantForce force = t.GetComponent<ConstantForce>();
            if (force != null)
            {
                GameObject.DestroyImmediate(force);
            }
            else
            {
                break;
            }
        }

        int children = t.childCount;
        for (int i = 0; i < children; i++)
        {
            removeAllConstantForces(t.GetChild(i));
        }
    }

    /// <summary>
    /// Same Rigidbody removal as removeAllCollidersRigidBody, but colliders are left in place.
    /// </summary>
    public static void removeAllRigidBodies(this Transform t)
    {
        while (true)
        {
            Rigidbody rb = t.GetComponent<Rigidbody>();
            if (rb != null)
            {
                GameObject.DestroyImmediate(rb);
                if (rb != null) break;
            }
            else
            {
                break;
            }
        }

        int children = t.childCount;
        for (int i = 0; i < children; i++)
        {
            removeAllRigidBodies(t.GetChild(i));
        }
    }
}
