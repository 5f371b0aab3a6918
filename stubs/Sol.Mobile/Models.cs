// Stand-in for Sol.Mobile's models: the logged-in account and an Abo ticket as the Atrium server sends it.
namespace Sol.Mobile.Models
{
    public class Account
    {
        public string Kundennummer { get; set; }

        public string Nachname { get; set; }

        public DateTime? Geburtsdatum { get; set; }

        public string FullName { get; set; }

        public DateTime LastOnline { get; set; }
    }
}

namespace Sol.Mobile.Module.Abo.Models
{
    public class AboTicket
    {
        public string VollerName { get; set; }

        public bool IstAbglaufen { get; set; }
    }
}
