/*
 * Changes the physics of bodies that enter and leave this water trigger volume. Both enter and
 * exit first call waterCollide, which spawns a splash and, for a fast body, plays a sound. Enter
 * then turns off gravity or raises drag, and exit undoes it. Colliders tagged as terrain, rescue
 * point or end effector are ignored; the callbacks check the collider's own tag, while
 * waterCollide checks its root's tag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WaterCollider : MonoBehaviour
{
    public const float WATER_VELOCITY_DRAG  = 1f;
    public const float WATER_ANGULAR_DRAG   = 0.8f;
    

    void waterCollide(Collider collideObject)
    {
        // The tag and the Rigidbody are read from the hierarchy root, not from the collider that
        // touched the water.
        GameObject root_g = collideObject.transform.root.gameObject;
        string tagName = root_g.tag;
        if (tagName == "TerrainCollider" || tagName == "RescuePointCollider" || collideObject.tag == "EndEffector")
        {
            return;
        }
        GameEngine.m_particleSystem.spawnWater(collideObject.transform.position);

        Rigidbody rigidbody = root_g.GetComponent<Rigidbody>();
        
        if (rigidbody == null)
        {
            return;
        }

        // A squared speed above 100 means faster than 10 units per second; only such impacts play
        // the sound.
        if (rigidbody.velocity.sqrMagnitude > 100f)
        {
            GameEngine.m_audioSystem.playWaterCollision();
        }
    }

    

    void OnTriggerEnter(Collider collideObject)
    {
        if (collideObject.tag == "TerrainCollider" || collideObject.tag == "RescuePointCollider" || collideObject.tag == "EndEffector")
        {
            return;
        }
        waterCollide(collideObject);

        Rigidbody rigidbody = collideObject.transform.GetComponent<Rigidbody>();
        PhysicsObject physicsObj = collideObject.transform.root.GetComponent<PhysicsObject>();

        if (rigidbody != null)
        {
            // A collider with its own Rigidbody floats by losing gravity. A collider without one
            // only sets water drag on its root's Rigidbody and returns.
            rigidbody.useGravity = false;
        }
        else
        {
            Rigidbody parentRigidbody = collideObject.transform.root.GetComponent<Rigidbody>();
            if (parentRigidbody != null)
            {
                parentRigidbody.angularDrag = WATER_ANGULAR_DRAG;
                parentRigidbody.drag = WATER_VELOCITY_DRAG;
            }
            return;
        }

        if (physicsObj != null)
        {
            rigidbody.angularDrag = WATER_ANGULAR_DRAG;
            rigidbody.drag = WATER_VELOCITY_DRAG;
        }
        else
        {
            // A root with no PhysicsObject has no stored default, so drag is doubled here and
            // halved on exit. A drag of 0.3 becomes 0.6 inside the water and 0.3 again after
            // leaving; a drag of 0 stays 0.
            rigidbody.angularDrag *= 2;
            rigidbody.drag *= 2;
        }
    }

    void OnTriggerStay(Collider collideObject)
    {

    }

    void OnTriggerExit(Collider collideObject)
    {
        if (collideObject.tag == "TerrainCollider" || collideObject.tag == "RescuePointCollider" || collideObject.tag == "EndEffector")
        {
            return;
        }
        waterCollide(collideObject);

        Rigidbody rigidbody = collideObject.transform.GetComponent<Rigidbody>();
        PhysicsObject physicsObj = collideObject.transform.root.GetComponent<PhysicsObject>();

        if (rigidbody != null)
        {
            rigidbody.useGravity = true;
        }
        else
        {
            // A root with no PhysicsObject has no default to go back to, so its angular drag stays.
            Rigidbody parentRigidbody = collideObject.transform.root.GetComponent<Rigidbody>();
            if (parentRigidbody != null)
            {
                if (physicsObj != null)
                {
                    parentRigidbody.angularDrag = physicsObj.m_defaultAngularDrag;
                }
                parentRigidbody.drag = 0;
            }
            return;
        }

        if (physicsObj != null)
        {
            // Restores the angular drag stored on the PhysicsObject and sets linear drag to 0,
            // whatever it was before entering.
            rigidbody.angularDrag = physicsObj.m_defaultAngularDrag;
            rigidbody.drag = 0;
        }
        else
        {
            rigidbody.angularDrag *= 0.5f;
            rigidbody.drag *= 0.5f;
        }
    }
}
