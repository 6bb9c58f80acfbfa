/// <summary>
/// Defines a public class with no members, so its instances hold no state or behavior.
/// </summary>
public class AccomodationProperty
{
}
