/*
 * Keeps building prefabs assigned in the scene on one shared instance and hands them out by string
 * key. The first instance to run Awake becomes the one that Instance returns.
 */
using UnityEngine;

public class FarmPrefabFactory : MonoBehaviour
{
    public static FarmPrefabFactory Instance { get { return instance; } }
    private static FarmPrefabFactory instance;

    public GameObject FarmFieldPrefab;
    public GameObject FarmHouseLvl1Prefab;
    public GameObject FarmMonsterHouseLvl1Prefab;
    public GameObject ReservoirTower;
    public GameObject WeatherBalloon;
    public GameObject Mill;
    public GameObject Barn1;
    public GameObject Barn2;
    public GameObject TrainingGrounds;
    public GameObject Incubator;
    public GameObject NeoIncubator;

    private void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }
        else if(this != instance)
        {
            // A later duplicate removes its whole GameObject, not just this component, so only the
            // first registered set of prefabs stays reachable.
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Matching is exact and case-sensitive. Any name not listed falls through to null, so callers
    /// must check the result.
    /// </summary>
    public GameObject GetPrefabByName(string prefabName, bool barn = false)
    {
        switch (prefabName)
        {
            case "FarmFieldPrefab":
                return FarmFieldPrefab;
            case "FarmHouseLvl1Prefab":
                return FarmHouseLvl1Prefab;
            // This key starts with a lowercase letter, unlike the field it returns, so callers
            // must pass it in exactly this form.
            case "farmMonsterHouseLvl1Prefab":
                return FarmMonsterHouseLvl1Prefab;
            case "ReservoirTower":
                return ReservoirTower;
            case "WeatherBalloon":
                return WeatherBalloon;
            case "Mill":
                return Mill;
            case "Barn":
                // When barn is true this returns Barn1. The default of false returns Barn2.
                return barn ? Barn1 : Barn2;
            case "TrainingGrounds":
                return TrainingGrounds;
            case "Incubator":
                return Incubator;
            case "NeoIncubator":
                return NeoIncubator;
            default:
                return null;
        }
    }
}
