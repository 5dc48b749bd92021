/*
 * Runs the mod against the stubs: a Ford facing a player at (3, 2, 4) gets a FordGunManager, then
 * ten one-second frames log its arms, PointTarget and shots.
 */
#:project ../src/GunFord.csproj
// The host: loads the mod, spawns the Ford and runs its frames.
using GunFord;
using MelonLoader;
using UnityEngine;

new Manager().OnAssemblyLoaded();
MelonLogger.Msg($"{BuildInfo.Name} v{BuildInfo.Version} by {BuildInfo.Author}");
var ford = Host.SpawnFord(new(3, 2, 4)).Add(new FordGunManager(IntPtr.Zero));
ford.Awake();
Time.deltaTime = 1f;
for (int frame = 1; frame <= 10; frame++)
{
    // The puppet counts as dead from frame 9 on.
    ford.powerLegs.puppetMaster.isAlive = frame < 9;
    ford.LateUpdate();
    string arms = ford.powerLegs.ik.armIkSolvers[0].enabled ? "up" : "down";
    MelonLogger.Msg($"frame {frame}: arms {arms}, PointTarget {ford.pointTarget.position}, shots {ford.guns[0].shots} {ford.guns[1].shots}");
}
