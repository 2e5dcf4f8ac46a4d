/*
 * Runs the game code against the engine stub as a console script. It registers two monster
 * profiles and starts a combat naming them. It then builds a farm factory with two barns, plus a
 * duplicate factory that should be removed. Next it drives a world-to-canvas label by sending
 * Start and Update by hand, before and after giving it a target. Finally it prints the settings of
 * a custom fill, and each step logs what it produced.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var game = Singleton<GameManager>.Instance;
game.MonsterProfiles.Add(new MonsterProfile { Name = "Slime" });
game.MonsterProfiles.Add(new MonsterProfile { Name = "Golem" });
var combat = new CombatDescription { EnemyFighers = { "Slime", "Golem" } };
combat.StartCombat();
Debug.Log($"Combat held: {game.CombatDescription == combat}; enemies: {string.Join(", ", combat.Enemies.Select(e => e.Name))}");

var farm = new GameObject("Farm").AddComponent<FarmPrefabFactory>();
farm.Barn1 = new GameObject("Barn1");
farm.Barn2 = new GameObject("Barn2");
var second = new GameObject("Farm 2");
second.AddComponent<FarmPrefabFactory>();
Debug.Log($"Second factory removed: {second == null}; Instance is first: {FarmPrefabFactory.Instance == farm}");
Debug.Log($"Barn with flag: {farm.GetPrefabByName("Barn", true).name}, without: {farm.GetPrefabByName("Barn").name}; Silo is null: {farm.GetPrefabByName("Silo") == null}");

Camera.main = new GameObject("Camera").AddComponent<Camera>();
var label = new GameObject("Label");
label.AddComponent<RectTransform>();
var ui = label.AddComponent<UIElementWorldToCanvasPosotion>();
// No frame loop runs here, so Start and Update happen only when these messages are sent.
label.SendMessage("Start");
label.SendMessage("Update");
ui.Target = new GameObject("Monster");
ui.Target.transform.position = new Vector3(2, -1, 0);
ui.OffsetY = 1;
label.SendMessage("Update");
Debug.Log($"Label anchors: {ui.RectTransform.anchorMin} {ui.RectTransform.anchorMax}");

var fill = new CustomFillAbility { FillMethod = Image.FillMethod.Radial360, FillOrigin = 2, FillColor = new Color { r = 1, a = 1 } };
Debug.Log($"Fill: {fill.FillMethod}, origin {fill.FillOrigin}, red {fill.FillColor.r}");
