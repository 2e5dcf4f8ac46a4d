/// <summary>
/// Named profile; each read of GetEnemyStats builds a new MonsterStats copying Name.
/// </summary>
public class MonsterProfile
{
    public string Name;
    public MonsterStats GetEnemyStats => new MonsterStats { Name = Name };
}
