namespace Atrium.Modules.EmailVerteiler
{
  /// <summary>
  /// Beinhaltet die notwendigen Parameter um Email-Verteil-Objekte abfragen zu können
  /// </summary>
  public sealed class EmailVerteilerRequestContext
  {
    /// <summary>
    /// Die gültige Mandanten ID
    /// </summary>
    public int MandantId { get; set; }
  }
}
