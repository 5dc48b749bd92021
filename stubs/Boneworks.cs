// Stand-in for BONEWORKS: the types the mod calls, and the spawn of its Ford NPC.
using PuppetMasta;
using StressLevelZero.AI;
using StressLevelZero.Props.Weapons;
using UnityEngine;

namespace StressLevelZero.Props.Weapons
{
    public class Gun : Behaviour
    {
        public int shots;
        /// <summary>
        /// Only counts calls, so the example can print shots; unlike the game's gun, no round is
        /// fired.
        /// </summary>
        public void Fire() => shots++;
    }
}

namespace StressLevelZero.AI
{
    public class TriggerRefProxy : Behaviour
    {
    }

    public class BehaviourPowerLegs : BehaviourBaseNav
    {
    }

    public class BehaviourBaseNav : Behaviour
    {
        public enum LocoState { Idle, NavMesh, Falling }
        public enum MentalState { Calm, Aggro }
        public LocoState locoState;
        public MentalState mentalState;
        public PuppetMaster puppetMaster;
        public Sensors sensors = new();
        public IK ik = new();

        public class Sensors
        {
            public TriggerRefProxy target;
        }

        public class IK
        {
            public Behaviour[] armIkSolvers = { new(), new() };
        }
    }
}

namespace PuppetMasta
{
    public class PuppetMaster : Behaviour
    {
        public bool isAlive = true;
        public Muscle[] muscles = new Muscle[10];

        public struct Muscle
        {
            public Component joint;
        }
    }
}

public static class Host
{
    public static Transform SpawnFord(Vector3 player)
    {
        var ford = new Transform("Ford");
        var puppet = ford.Add(new PuppetMaster());
        puppet.muscles[9].joint = new Transform("Head", ford) { position = new(0, 2, 0) };
        var legs = ford.Add(new BehaviourPowerLegs { puppetMaster = puppet, mentalState = BehaviourBaseNav.MentalState.Aggro });
        legs.sensors.target = new Transform("Player") { position = player }.Add(new TriggerRefProxy());
        ford.Add(new Gun());
        ford.Add(new Gun());
        new Transform("PointTarget", new Transform("GunCenter", new Transform("NeutralRoot", new Transform("AiRig", ford))));
        return ford;
    }
}
