using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     Erfassnungsgrund in der Kundenübersicht
/// </summary>
[MessagePackObject]
public sealed class KundenErfassungsGrund : StringCodeLongTextEntity
{
    #region Properties

    /// <summary>
    /// Vertriebsbereich-Key
    /// </summary>
    [Key( 200 )]
    public VertriebsBereich VertriebsBereich { get; set; }
        
    /// <summary>
    /// Manuelle Auswahl dieses Wertes zulässig
    /// </summary>
    [Key( 201 )]
    public bool ManuellAuswaehlbar { get; set; }

    #endregion
}
