/*
 * Xunit tests pin down the behaviour the example relies on. A started combat is kept on the shared
 * GameManager and builds fresh enemy stats from the profiles. The first farm factory stays the
 * static Instance and removes later duplicates until it is destroyed. The UI element anchors
 * itself at its target's viewport point plus its offsets. The tests share process-wide state (the
 * singleton, the factory's Instance and Camera.main), so whatever one test adds or sets is still
 * there for the next.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void StartedCombatIsHeldAndItsEnemiesComeFromProfiles()
    {
        Singleton<GameManager>.Instance.MonsterProfiles.Add(new MonsterProfile { Name = "Bat" });
        var combat = new CombatDescription { EnemyFighers = { "Bat" } };
        combat.StartCombat();
        Assert.Same(combat, Singleton<GameManager>.Instance.CombatDescription);
        Assert.Equal("Bat", Assert.Single(combat.Enemies).Name);
        // Each read of Enemies is expected to build new stats objects, so two reads of index 0
        // differ.
        Assert.NotSame(combat.Enemies[0], combat.Enemies[0]);
    }

    [Fact]
    public void FirstFactoryIsInstanceUntilDestroyedAndGivesPrefabsByName()
    {
        var first = new GameObject("Farm").AddComponent<FarmPrefabFactory>();
        var second = new GameObject("Farm 2");
        second.AddComponent<FarmPrefabFactory>();
        Assert.Same(first, FarmPrefabFactory.Instance);
        // The stub's == treats a destroyed object as null, so this checks that the whole duplicate
        // GameObject was destroyed.
        Assert.True(second == null);
        Object.Destroy(first.gameObject);
        var later = new GameObject("Farm 3").AddComponent<FarmPrefabFactory>();
        Assert.Same(later, FarmPrefabFactory.Instance);
        later.Barn1 = new GameObject("Barn1");
        Assert.Same(later.Barn1, later.GetPrefabByName("Barn", true));
        // Only Barn1 is set here, and without the flag the lookup is expected to give null.
        Assert.Null(later.GetPrefabByName("Barn"));
        Assert.Null(later.GetPrefabByName("Silo"));
    }

    [Fact]
    public void ElementIsAnchoredAtTargetsViewportPointPlusOffsets()
    {
        Camera.main = new GameObject("Camera").AddComponent<Camera>();
        var label = new GameObject("Label");
        label.AddComponent<RectTransform>();
        var ui = label.AddComponent<UIElementWorldToCanvasPosotion>();
        var log = new System.IO.StringWriter();
        // Output is captured so the message logged while Target is unset can be compared; the
        // anchors must stay at their default.
        System.Console.SetOut(log);
        label.SendMessage("Start");
        label.SendMessage("Update");
        Assert.Equal("Label: Target is null", log.ToString().Trim());
        Assert.Equal(default(Vector2), ui.RectTransform.anchorMin);
        ui.Target = new GameObject("Target");
        ui.Target.transform.position = new Vector3(2, -2, 4);
        ui.OffsetX = .5f;
        ui.OffsetY = -.5f;
        label.SendMessage("Update");
        // With the camera at the origin and orthographicSize 5, (2 + 0.5) / 10 + 0.5 = 0.75 and
        // (-2 - 0.5) / 10 + 0.5 = 0.25, the same as adding the offsets in world units before
        // projecting.
        var expected = new Vector2 { x = .75f, y = .25f };
        Assert.Equal(expected, ui.RectTransform.anchorMin);
        Assert.Equal(expected, ui.RectTransform.anchorMax);
    }
}
