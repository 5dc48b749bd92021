/*
 * Drives a character's guns every frame, aiming them at its sensed target and firing them. Awake
 * caches the guns, the locomotion behaviour, a head joint and the aiming transforms, and
 * LateUpdate relies on all of them. Aiming and firing happen only while the character is alive,
 * idle or on the navmesh, and aggressive toward a target. In every other case, the arm IK solvers
 * are switched off.
 */
using System;
using UnityEngine;

using MelonLoader;
using ModThatIsNotMod;
using UnhollowerRuntimeLib;
using Object = UnityEngine.Object;

using StressLevelZero.Props.Weapons;
using StressLevelZero.AI;

using PuppetMasta;


namespace GunFord
{
    public class FordGunManager : MonoBehaviour
    {
        public Gun[] guns;

        public BehaviourPowerLegs powerLegs;

        public Transform head;
        public Transform aiRig;
        public Transform gunCenter;

        public Transform pointTarget;

        public float timeSinceShot = 0f;

        public FordGunManager(IntPtr intPtr) : base(intPtr) { }

        public void Awake()
        {
            guns = GetComponentsInChildren<Gun>();

            powerLegs = GetComponentInChildren<BehaviourPowerLegs>();

            // Muscle index 9's joint is the origin of the aim direction.
            head = GetComponentInChildren<PuppetMaster>().muscles[9].joint.transform;

            aiRig = transform.Find("AiRig");
            gunCenter = aiRig.Find("NeutralRoot/GunCenter");
            pointTarget = gunCenter.Find("PointTarget");
        }

        public void LateUpdate()
        {
            bool validState = powerLegs.locoState == BehaviourBaseNav.LocoState.Idle || powerLegs.locoState == BehaviourBaseNav.LocoState.NavMesh;

            if (powerLegs.puppetMaster.isAlive && validState && powerLegs.mentalState == BehaviourBaseNav.MentalState.Aggro)
            {
                TriggerRefProxy target = powerLegs.sensors.target;

                if (target)
                {
                    powerLegs.ik.armIkSolvers[0].enabled = true;
                    powerLegs.ik.armIkSolvers[1].enabled = true;

                    Vector3 lookDirection = (target.transform.position - head.position).normalized;
                    Quaternion lookRotation = Quaternion.LookRotation(lookDirection);

                    gunCenter.rotation = lookRotation;

                    // Keeps the point target half a unit out along the aim line from the gun
                    // center.
                    pointTarget.position = gunCenter.position + lookDirection * 0.5f;

                    timeSinceShot += Time.deltaTime;

                    // A new threshold is drawn each frame. At 1 second accumulated, any draw of 1
                    // or less fires every gun.
                    if (timeSinceShot >= UnityEngine.Random.Range(0.25f, 5f))
                    {
                        for (int i = 0; i < guns.Length; i++)
                        {
                            guns[i].Fire();
                        }

                        timeSinceShot = 0f;
                    }

                    // Returning here keeps the arm IK enabled.
                    return;
                }
            }
            else
            {
                // Leaving the valid state restarts the firing delay. A missing target does not
                // reset it.
                timeSinceShot = 0f;
            }

            powerLegs.ik.armIkSolvers[0].enabled = false;
            powerLegs.ik.armIkSolvers[1].enabled = false;
        }
    }

    public class Manager : EmbeddedMod
    {
    }
}
