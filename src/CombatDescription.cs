/*
 * Holds one combat setup (flags, ally stats, enemy profile keys) and turns the keys into enemy
 * stats on each read; StartCombat registers it with the game manager.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

[Serializable]
public class CombatDescription
{
    public bool DisableGameOver, DisablePlayer, DisableNonXPRewards, Training, Contest;
    public List<MonsterStats> Allies = new List<MonsterStats>();
    public List<string> EnemyFighers = new List<string>();
    /// <summary>
    /// Builds a fresh array on every access by looking up each key in MonsterProfiles.
    /// </summary>
    public MonsterStats[] Enemies => EnemyFighers.Select(t => Singleton<GameManager>.Instance.MonsterProfiles.Get(t).GetEnemyStats).ToArray();
    public void StartCombat()
    {
        // This method only stores the reference on the game manager.
        Singleton<GameManager>.Instance.CombatDescription = this;
    }
    [DontSaveField]
    public Sprite Foreground;
    [DontSaveField]
    public Sprite Background;
}
