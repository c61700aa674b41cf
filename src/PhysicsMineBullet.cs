/*
 * Drives a mine fired by PhysicsMineRemote. Init builds its own four-state machine and starts it
 * in activate, and Update runs one exec per frame. The explode state calls
 * activateTriggerCollider, which pushes nearby bodies, plays the burst effect and sound, hides the
 * mesh and destroys the mine 0.7 seconds later. applyExplosionTo reads the burst force from the
 * master object, so setMaster must be called before the mine explodes; PhysicsMineRemote.fire does
 * this right after Init.
 */
using UnityEngine;

public class PhysicsMineBullet : PhysicsHastyRopeEndEffector
{
    public float m_explosionRadius;
    public int m_timer;
    public int m_duration;
    
    // statemachine
    public State m_stateIdle;
    public State m_stateActivate;
    public State m_stateDeactivate;
    public State m_stateExplode;
    /// <summary>
    /// This is null until Init runs, and Update skips exec until then.
    /// </summary>
    public StateMachine m_stateMachine;
    
    //***********************************************************
    // Init()
    //***********************************************************
    public virtual void Init()
    {
        // Each call resets the radius and timer and builds every state and the machine anew.
        m_explosionRadius = 12.0f;
        m_timer = 0;
        
        // configure the statemachine
        m_stateIdle = new State();
        m_stateIdle.m_lpfnEntry     = PhysicsMineBulletStateMachine.state_idle_entry;
        m_stateIdle.m_lpfnExec      = PhysicsMineBulletStateMachine.state_idle_exec;
        m_stateIdle.m_lpfnExit      = PhysicsMineBulletStateMachine.state_idle_exit;

        m_stateActivate = new State();
        m_stateActivate.m_lpfnEntry = PhysicsMineBulletStateMachine.state_activate_entry;
        m_stateActivate.m_lpfnExec  = PhysicsMineBulletStateMachine.state_activate_exec;
        m_stateActivate.m_lpfnExit  = PhysicsMineBulletStateMachine.state_activate_exit;

        m_stateDeactivate = new State();
        m_stateDeactivate.m_lpfnEntry   = PhysicsMineBulletStateMachine.state_deactivate_entry;
        m_stateDeactivate.m_lpfnExec    = PhysicsMineBulletStateMachine.state_deactivate_exec;
        m_stateDeactivate.m_lpfnExit    = PhysicsMineBulletStateMachine.state_deactivate_exit;

        m_stateExplode = new State();
        m_stateExplode.m_lpfnEntry = PhysicsMineBulletStateMachine.state_explode_entry;
        m_stateExplode.m_lpfnExec = PhysicsMineBulletStateMachine.state_explode_exec;
        m_stateExplode.m_lpfnExit = PhysicsMineBulletStateMachine.state_explode_exit;

        m_stateMachine = new StateMachine();
        m_stateMachine.m_prevState = null;
        // Starting in activate means the first exec moves to idle, and leaving activate calls
        // removeConstantForce.
        m_stateMachine.m_currentState = m_stateActivate;
        m_stateMachine.entry(this.gameObject);
    }
    
    //***********************************************************
    // activateTriggerCollider()
    //***********************************************************
    public virtual void activateTriggerCollider()
    {
        // Every collider within 12 units is tested; each root's body is pushed only once, however
        // many of its colliders are in range.
        Collider[] triggerColliders = Physics.OverlapSphere(this.transform.position, m_explosionRadius);

        string rootTag = string.Empty;
        System.Collections.Generic.HashSet<Transform> pushedRoots = new System.Collections.Generic.HashSet<Transform>();
        for (int k = 0; k < triggerColliders.Length; k++)
        {
            rootTag = triggerColliders[k].transform.root.tag;

            // Only roots tagged PlatformCollider, Player or CollectibleCollider are pushed.
            // HashSet.Add returns false for a root already seen, so a second collider of the same
            // object is skipped.
            if ((rootTag == "PlatformCollider" || rootTag == "Player" || rootTag == "CollectibleCollider")
                && pushedRoots.Add(triggerColliders[k].transform.root))
            {
                applyExplosionTo(triggerColliders[k].gameObject);
            }
        }

        // start mine burst effect
        GameEngine.m_particleSystem.spawnMineBurst(this.transform.position);

        // play mine audio
        AudioClipSystem audio = transform.root.GetComponent<AudioClipSystem>();
        
        // The sound is optional; with no AudioClipSystem on the root the explosion runs silently.
        if (audio != null)
        {
            audio.playAudio();
        }
        
        // hide visual mesh
        this.transform.FindChild("Visual").gameObject.SetActive(false);

        // remove mine, after 0.7seconds
        Destroy(this.transform.gameObject, 0.7f);
    }
    
    
    //***********************************************************
    // applyExplosionTo()
    //***********************************************************
    public virtual void applyExplosionTo(GameObject collider)
    {
        if (collider != null)
        {
            // The body is looked for on the collider's root first, then anywhere beneath it;
            // objects with neither are left alone.
            Rigidbody rigidbody = collider.transform.root.GetComponent<Rigidbody>();
            if (rigidbody == null)
                rigidbody = collider.transform.root.GetComponentInChildren<Rigidbody>();

            if (rigidbody != null)
            {
                PhysicsMineRemote mineRemote = m_masterObject.GetComponent<PhysicsMineRemote>();

                Vector3 direction = collider.transform.position - this.transform.position;

                // The force falls off with distance and is then multiplied by the burst force
                // again and by the body's mass. With a burst force of 80 at distance 4: 80 / 4 =
                // 20, times 80 = 1600, times mass. Within 0.1 units the magnitude is set to 1
                // first, giving 80, which also avoids dividing by a near-zero distance.
                float forceMagnitude = mineRemote.m_burstForce;
                float directionMagnitude = direction.magnitude;
                if (direction.magnitude <= 0.1f)
                {
                    forceMagnitude = 1.0f;
                }
                else
                {
                    forceMagnitude *= 1.0f / directionMagnitude;
                }

                forceMagnitude *= mineRemote.m_burstForce;
                direction.Normalize();
                direction *= forceMagnitude;
                // Scaling by mass gives every body the same acceleration at the same distance,
                // since AddForce in its default mode divides by mass.
                direction *= rigidbody.mass;
                rigidbody.AddForce(direction);

            }
        }
    }
    
    //***********************************************************
    // deactivateTriggerCollider()
    //***********************************************************
    public virtual void deactivateTriggerCollider()
    {
        
    }
    
    //***********************************************************
    // Update()
    //***********************************************************
    public virtual void Update()
    {
        // update state of mine bullet
        if (m_stateMachine != null)
            m_stateMachine.exec(this.gameObject);
    }
}
