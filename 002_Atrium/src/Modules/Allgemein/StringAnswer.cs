namespace Atrium.Modules.Allgemein;

/// <summary>
/// Einfaches Ergebnis-Objekt mit einer Nachricht und einem Ergebnistyp.
/// </summary>
public sealed class StringAnswer
{
    public string Message { get; set; }
    public AnswerType Type { get; set; }


    public StringAnswer() {}

    /// <summary>
    /// Type is taken exactly as passed and is not checked.
    /// </summary>
    public StringAnswer(string message, AnswerType type)
    {
        Message = message;
        Type = type;
    }


    /// <summary>
    /// Any value other than true maps to AnswerType.Warning. No other AnswerType can come from this
    /// constructor.
    /// </summary>
    public StringAnswer(string message, bool successful)
    {
        Message = message;
        Type = successful ? AnswerType.Ok : AnswerType.Warning;
    }
}
