namespace Atrium.Modules.Perdis;

/// <summary>Kind of duty of the Perdis master data.</summary>
public sealed class DienstArt
{
}

/// <summary>Kind of order of the Perdis master data.</summary>
public sealed class AuftragsArt
{
}

/// <summary>Qualification of the Perdis master data.</summary>
public sealed class Qualifikation
{
}
