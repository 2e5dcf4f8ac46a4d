/// <summary>
/// Shared game state: the current combat and the monster profile list.
/// </summary>
public class GameManager
{
    public CombatDescription CombatDescription;
    public MonsterProfiles MonsterProfiles = new MonsterProfiles();
}
