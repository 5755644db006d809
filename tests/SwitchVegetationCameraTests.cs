/*
 * Tests for three scene helpers. PlatformDependentBehaviour acts only on its listed platforms and
 * turns off or destroys its targets where the quality filter matches. It checks again each frame,
 * and quality levels 1, 3 and 5 count as low, medium and high. ParticleVegetation copies its
 * parent's mesh into its emitter, starts fresh particles at energy 3 and then spreads their
 * lifetimes apart, and it emits again when the mesh changes or refresh is set. pvSceneCameraHelper
 * sets the rendering camera's view matrices as global shader values before culling.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlatformDependentBehaviourTests
{
    [Fact]
    public void OnListedPlatformTheSwitchFollowsQualityAtRunTime()
    {
        App.Start();
        GameObject detail = Scene.platformSwitch.affectedGameObjects[0];
        Behaviour badge = Scene.platformSwitch.affectedBehaviours[0];
        // The default platform is not in the list, so the targets stay on at any quality.
        QualitySettings.SetQualityLevel(1);
        App.Wait(0.02);
        Assert.True(detail.activeSelf);
        Assert.True(badge.enabled);

        // On Android the scene's filter matches level 1 but not level 5. The switch follows
        // quality changes from frame to frame.
        Application.platform = RuntimePlatform.Android;
        App.Wait(0.02);
        Assert.False(detail.activeSelf);
        Assert.False(badge.enabled);
        QualitySettings.SetQualityLevel(5);
        App.Wait(0.02);
        Assert.True(detail.activeSelf);
        Assert.True(badge.enabled);

        // A platform without a quality filter entry takes anyQuality.
        QualitySettings.SetQualityLevel(1);
        // The emptied filter array is read on the next frame, without a restart.
        Scene.platformSwitch.qualityFilter = new PlatformDependentBehaviourQuality[0];
        App.Wait(0.02);
        Assert.True(detail.activeSelf);
        Assert.True(badge.enabled);
    }

    // A switch for Android, with the null first entries its arrays start with.
    static (GameObject target, Behaviour behaviour, GameObject self) Switch(PlatformDependentBehaviourEffect effect, PlatformDependentBehaviourQuality quality)
    {
        var self = new GameObject("switch");
        // The switch is built inactive so it acts once on activation with all fields set.
        self.SetActive(false);
        var target = new GameObject("target");
        var behaviour = new GameObject("badge").AddComponent<GUITexture>();
        var platformSwitch = self.AddComponent<PlatformDependentBehaviour>();
        platformSwitch.platforms = new[] { RuntimePlatform.Android };
        platformSwitch.qualityFilter = new[] { quality };
        platformSwitch.effect = effect;
        // The null first entries are skipped, and the entries after them are still handled.
        platformSwitch.affectedGameObjects = new[] { null, target };
        platformSwitch.affectedBehaviours = new Behaviour[] { null, behaviour };
        self.SetActive(true);
        return (target, behaviour, self);
    }

    [Fact]
    public void DisableTurnsOffWhereQualityMatchesAndDestroyRemovesAll()
    {
        App.Start();
        Application.platform = RuntimePlatform.Android;
        QualitySettings.SetQualityLevel(5);
        // A match with disable turns off the target object, the behaviour and the switch's own
        // object.
        var (target, behaviour, self) = Switch(PlatformDependentBehaviourEffect.disable, PlatformDependentBehaviourQuality.high);
        Assert.False(target.activeSelf);
        Assert.False(behaviour.enabled);
        Assert.False(self.activeSelf);

        (target, behaviour, self) = Switch(PlatformDependentBehaviourEffect.destroy, PlatformDependentBehaviourQuality.anyQuality);
        // With destroy, all three are destroyed, and destroyed objects convert to false.
        Assert.False(target);
        Assert.False(behaviour);
        Assert.False(self);
    }

    [Theory]
    [InlineData(PlatformDependentBehaviourQuality.anyQuality, 2, true)]
    [InlineData(PlatformDependentBehaviourQuality.mediumAndHigh, 3, true)]
    [InlineData(PlatformDependentBehaviourQuality.mediumAndHigh, 1, false)]
    [InlineData(PlatformDependentBehaviourQuality.mediumAndLow, 3, true)]
    [InlineData(PlatformDependentBehaviourQuality.mediumAndLow, 5, false)]
    [InlineData(PlatformDependentBehaviourQuality.medium, 3, true)]
    [InlineData(PlatformDependentBehaviourQuality.high, 3, false)]
    [InlineData(PlatformDependentBehaviourQuality.low, 1, true)]
    public void QualityLevelsOneThreeFiveAreLowMediumHigh(PlatformDependentBehaviourQuality filter, int level, bool match)
    {
        App.Start();
        QualitySettings.SetQualityLevel(level);
        // For example, mediumAndLow matches level 3 but not level 5, and high does not match level
        // 3.
        Assert.Equal(match, Scene.platformSwitch.IsQualityMatch(filter));
    }
}

public class ParticleVegetationTests
{
    /// <summary>
    /// Reads the remaining energy of each live particle.
    /// </summary>
    static float[] Energies(ParticleVegetation vegetation) => vegetation.gameObject.particleEmitter.particles.Select(p => p.energy).ToArray();

    [Fact]
    public void EmitterFollowsTheParentMeshAndFreshEmissionsGetStaggeredLifetimes()
    {
        App.Start();
        ParticleVegetation vegetation = Scene.vegetation;
        Assert.True(vegetation.GetComponent("MeshParticleEmitter"));
        Assert.True(vegetation.GetComponent("ParticleRenderer"));
        MeshFilter parent = vegetation.transform.parent.gameObject.GetComponent<MeshFilter>();

        App.Wait(0.02);
        Assert.Same(parent.sharedMesh, vegetation.GetComponent<MeshFilter>().sharedMesh);
        // After one frame the emitter shares the parent's mesh and emits one particle per vertex,
        // eight here, each at full energy 3.
        Assert.Equal(new float[8].Select(_ => 3f), Energies(vegetation));
        App.Wait(0.02);
        // On the next frame the energies are spread between 0 and 3, so the particles do not all
        // expire at once.
        Assert.All(Energies(vegetation), energy => Assert.InRange(energy, 0f, 3f));
        Assert.True(Energies(vegetation).Distinct().Count() > 1);

        // Swapping the parent mesh is picked up on the next frame, and the emitter starts four
        // fresh particles for the four vertices.
        parent.sharedMesh = new Mesh { vertexCount = 4 };
        App.Wait(0.02);
        Assert.Same(parent.sharedMesh, vegetation.GetComponent<MeshFilter>().sharedMesh);
        Assert.Equal(new[] { 3f, 3f, 3f, 3f }, Energies(vegetation));

        App.Wait(0.02);
        // Setting refresh emits again at full energy and clears the flag within one frame.
        vegetation.refresh = true;
        App.Wait(0.02);
        Assert.False(vegetation.refresh);
        Assert.Equal(new[] { 3f, 3f, 3f, 3f }, Energies(vegetation));
    }
}

public class CameraHelperTests
{
    [Fact]
    public void BeforeCullingShadersGetTheRenderingCamerasMatrices()
    {
        App.Start();
        var idle = new GameObject("idle camera");
        Camera idleCamera = idle.AddComponent<Camera>();
        // The scale-2 matrix tells the idle camera apart, and disabling it keeps it from
        // rendering. The globals must therefore come from the scene camera that renders, not from
        // the camera the helper is attached to.
        idleCamera.worldToCameraMatrix = new Matrix4x4(System.Numerics.Matrix4x4.CreateScale(2));
        idleCamera.enabled = false;
        idle.AddComponent<pvSceneCameraHelper>();
        App.Wait(0.02);
        Assert.Equal(Scene.camera.worldToCameraMatrix, Shader.GetGlobalMatrix("_World2Camera"));
        Assert.Equal(Scene.camera.worldToCameraMatrix.inverse, Shader.GetGlobalMatrix("_Camera2World"));
    }
}
