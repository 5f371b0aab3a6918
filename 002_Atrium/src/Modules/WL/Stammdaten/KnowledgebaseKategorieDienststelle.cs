/*
 * Database entity linking a knowledge base category to a service unit through an assignment flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class KnowledgebaseKategorieDienststelle : DbEntity
{
	public int KnowledgebaseKategorieId { get; set; }
	public int DienststelleId { get; set; }

	public bool Zugewiesen { get; set; }
}
