
/// <summary>
/// Marks an ability that must qualify first; ConditionDescription says what it needs.
/// </summary>
public class AbilityCondition
{
}
