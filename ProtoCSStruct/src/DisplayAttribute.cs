using System;

/// <summary>
/// Editor display info of a config field (name, group, order, description); read by tools only.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class DisplayAttribute : Attribute
{
    public string Name { get; set; }
    public string Group { get; set; }
    public int Order { get; set; }
    public string Description { get; set; }
}
