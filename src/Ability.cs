/// <summary>
/// Declares no fields or methods.
/// </summary>
public class Ability
{
}
