/*
 * Answer outcome: Ok (0) or Warning (1).
 */
namespace Atrium.Modules.Allgemein;

public enum AnswerType
{
    Ok = 0,
    Warning = 1
}
