/*
 * Stores an answer to a question, with its text, points, optional image and order, and whether it
 * is expected or a knockout criterion.
 */
namespace Atrium.Modules.Wissenscheck;

public sealed class Antwort : DbEntity
{
  public int Id { get; set; }

  public string Text { get; set; }

  public bool KoKriterium { get; set; }

  public int? BildId { get; set; }

  public Bild Bild { get; set; }

  public int FrageId { get; set; }

  public int Punkte { get; set; }

  public bool ErwarteteAntwort { get; set; }

  public int? Reihenfolge { get; set; }

  /// <summary>
  /// New rows are created here: SetForInsert from DbEntity is called on the fresh instance before
  /// it is returned.
  /// </summary>
  public static Antwort CreateNew()
  {
    var instance = new Antwort();
    instance.SetForInsert();
    return instance;
  }
}
