/*
 * Serializable stats record that holds only a monster's name.
 */
using System;

[Serializable]
public class MonsterStats
{
    public string Name;
}
