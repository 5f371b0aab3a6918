/*
 * Stores an image as raw bytes with a path; CreateNew prepares a new instance through
 * SetForInsert.
 */
namespace Atrium.Modules.Wissenscheck;

public sealed class Bild : DbEntity
{
  public int Id { get; set; }

  public byte[] Foto { get; set; }

  public string Pfad { get; set; }

  public static Bild CreateNew()
  {
    var instance = new Bild();
    instance.SetForInsert();
    return instance;
  }
}
