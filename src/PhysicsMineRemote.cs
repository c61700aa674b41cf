/*
 * Launches and detonates mines by remote. Init sets shooting force, fire offsets, a duration of 2,
 * a burst force of 80 and 3 shots, wires its states to PhysicsMineRemoteStateMachine and enters
 * idle. Each fire launches a bullet through the shooter base, records it in m_bullets, plays a
 * sound, initializes it and makes this remote its master. activateBullet later sends every
 * recorded live bullet to its explode state. Each bullet reads the burst force stored here when it
 * explodes.
 */
using UnityEngine;
using System.Collections.Generic;

public class PhysicsMineRemote : PhysicsShooter
{
    public float m_burstForce;
    /// <summary>
    /// addBullet creates this on first use; the other list methods return early while it is still
    /// null.
    /// </summary>
    public List<GameObject> m_bullets;

    public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
    {
        primaryConnectionDirection = 4;
        secondaryConnectionDirection = 0;

        // call parent
        base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

        setShootingForce(1000.0f);
        setShotFireOffset(1.0f);
        setShotFireOrientationOffset(Quaternion.identity);
        setCurrentTimer(0);
        setDuration(2);

        // fix physics for mine bullets
        setBurstForce(80.0f);
        setShots(3);

        // configure states
        m_stateIdle.m_lpfnEntry = PhysicsMineRemoteStateMachine.state_idle_entry;
        m_stateIdle.m_lpfnExec = PhysicsMineRemoteStateMachine.state_idle_exec;
        m_stateIdle.m_lpfnExit = PhysicsMineRemoteStateMachine.state_idle_exit;

        m_stateActivate.m_lpfnEntry = PhysicsMineRemoteStateMachine.state_activate_entry;
        m_stateActivate.m_lpfnExec = PhysicsMineRemoteStateMachine.state_activate_exec;
        m_stateActivate.m_lpfnExit = PhysicsMineRemoteStateMachine.state_activate_exit;

        m_stateDeactivate.m_lpfnEntry = PhysicsMineRemoteStateMachine.state_deactivate_entry;
        m_stateDeactivate.m_lpfnExec = PhysicsMineRemoteStateMachine.state_deactivate_exec;
        m_stateDeactivate.m_lpfnExit = PhysicsMineRemoteStateMachine.state_deactivate_exit;

        // init statemachine
        m_stateMachine.m_prevState = null;
        m_stateMachine.m_currentState = m_stateIdle;
        m_stateMachine.entry(this.gameObject);
    }

    public virtual void addBullet(GameObject bullet)
    {
        if (m_bullets == null)
        {
            m_bullets = new List<GameObject>();
        }

        m_bullets.Add(bullet);
    }

    public virtual void setBurstForce(float force)
    {
        m_burstForce = force;
    }

    public virtual void removeBullet(GameObject bullet)
    {
        if (m_bullets == null)
        {
            return;
        }

        // List.Remove drops the first matching entry and does nothing if the bullet is not
        // present.
        m_bullets.Remove(bullet);
    }

    public virtual void activateBullet()
    {
        if (m_bullets == null)
        {
            return;
        }

        for (int i = 0; i < m_bullets.Count; i++)
        {
            // Destroyed bullets compare equal to null in Unity and are skipped, though they stay
            // in the list.
            if (m_bullets[i] != null)
            {
                PhysicsMineBullet bullet = m_bullets[i].GetComponent<PhysicsMineBullet>();
                // Bullets already exploding are left alone, so a repeat call does not send them
                // into explode again.
                if (bullet.m_stateMachine.m_currentState != bullet.m_stateExplode)
                    bullet.m_stateMachine.changeState(bullet.m_stateExplode, bullet.gameObject);
            }
        }
    }

    public virtual void deactivateBullet()
    {
        if (m_bullets == null)
        {
            return;
        }

        PhysicsMineBullet bullet = null;
        for (int i = 0; i < m_bullets.Count; i++)
        {
            if (m_bullets[i] != null)
            {
                bullet = m_bullets[i].GetComponent<PhysicsMineBullet>();
                // Unlike activateBullet, this switches every live bullet without checking its
                // current state.
                bullet.m_stateMachine.changeState(bullet.m_stateDeactivate, bullet.gameObject);
            }
        }
    }

    public override GameObject fire()
    {
        // call parent
        PhysicsMineBullet physicsMineBullet = base.fire().GetComponent<PhysicsMineBullet>();
        addBullet(physicsMineBullet.gameObject);

        // start audio
        AudioClipSystem audio = transform.root.GetComponent<AudioClipSystem>();
        if (audio != null)
        {
            audio.playAudio();
        }

        // init bullet
        physicsMineBullet.Init();

        // set this remote as master object of the bullet
        physicsMineBullet.setMaster(this.gameObject);
        
        return physicsMineBullet.gameObject;
    }

    public override void untrigger(int operationID)
    {
        // Only releasing a single-shot operation returns the remote to idle; other operation IDs
        // are ignored here.
        if (operationID == Shooter_ID.ShootOneShot)
        {
            m_stateMachine.changeState(m_stateIdle, this.transform.gameObject);
        }
    }
}
