/*
 * Profile list whose Get returns the first name match, or null.
 */
using System.Collections.Generic;

public class MonsterProfiles : List<MonsterProfile>
{
    public MonsterProfile Get(string name)
    {
        return Find(p => p.Name == name);
    }
}
