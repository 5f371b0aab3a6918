namespace Atrium.Modules.WL.Taetigkeiten;

/// <summary>
/// Input control of a task property, parsed from the type's name without blanks.
/// </summary>
public enum DynamicControlType
{
    CheckBox,
    DropDown,
    Optionsfeld,
}
