/*
 * Base for the field values merged into a print template: date and time, customer, company,
 * address, post box, up to three departments, phone numbers, email and masked IBAN. The caller
 * sets most values as plain strings. A few read-only properties build separators or choose between
 * post box and street address. The post box is used only when PostfachNummer is non-empty. In that
 * case every PostfachOderAnschrift property returns the Postfach value, even if the other post box
 * fields are empty.
 */
using System;

namespace Atrium.Modules.Druck
{
    public abstract class BaseMergeDokument
    {
        public string Datum { get; set; }

        public string DatumUhrzeit { get; set; }

        public string Uhrzeit { get; set; }

        public string KundenNummer { get; set; }

        public string Anrede { get; set; }

        public string AnredeTextBaustein { get; set; }

        public string GeburtsDatum { get; set; }

        public string GeschlechtsKennzeichen { get; set; }

        public string GenderSpezifischesSuffixR { get; set; }

        public string VorName { get; set; }

        public string NachName { get; set; }

        public string ZusatzName { get; set; }

        public string FirmenName { get; set; }

        public string FirmenUmsatzsteuerIdentifikationsNummer { get; set; }

        public string FirmenKlassifizierung { get; set; }

        public string FirmenGewerbe { get; set; }

        public string GeplanterJahresUmsatzInEuro { get; set; }

        public string ExterneOrganisationsKennung { get; set; }
        public string Strasse { get; set; }

        public string HausNummer { get; set; }

        public string HausNummerZusatz { get; set; }

        /// <summary>
        /// Yields "/" only when a suffix exists, so number 12 with suffix a reads 12/a, and without
        /// a suffix it reads just 12.
        /// </summary>
        public string HausNummerZusatzTrennung => String.IsNullOrEmpty(HausNummerZusatz) ? string.Empty : "/";

        public string Postleitzahl { get; set; }

        public string Ort { get; set; }

        public string LandId { get; set; }

        public string LandName { get; set; }

        public string PostfachLandId { get; set; }

        public string PostfachLandName { get; set; }
        public string PostfachNummer { get; set; }

        public string PostfachOrt { get; set; }

        public string PostfachPostleitzahl { get; set; }

        public string Titel { get; set; }

        /// <summary>
        /// A single space to follow a non-empty title, empty otherwise, so no stray blank appears
        /// when Titel is missing.
        /// </summary>
        public string TitelBlank => String.IsNullOrEmpty(Titel) ? string.Empty : " ";

        public bool NutzePostfach => !String.IsNullOrEmpty(PostfachNummer);
        
        /// <summary>
        /// With PostfachNummer set this is the post box number alone. Otherwise Strasse "Hauptstr",
        /// HausNummer "5" and suffix "b" give "Hauptstr 5/b". An empty street still leaves the
        /// leading space.
        /// </summary>
        public string PostfachOderAnschriftAdresse => NutzePostfach ? PostfachNummer : $"{Strasse} {HausNummer}{HausNummerZusatzTrennung}{HausNummerZusatz}";

        public string PostfachOderAnschriftPostleitzahl => NutzePostfach ? PostfachPostleitzahl : Postleitzahl;

        public string PostfachOderAnschriftOrt => NutzePostfach ? PostfachOrt : Ort;
        
        public string PostfachOderAnschriftLandId => NutzePostfach ? PostfachLandId : LandId;
        
        public string PostfachOderAnschriftLandName => NutzePostfach ? PostfachLandName : LandName;

        public string Abt1Bezeichnung { get; set;  }

        public string Abt1Anrede { get; set;  }

        public string Abt1VorName { get; set;  }

        public string Abt1NachName { get; set;  }

        public string Abt1SonstigeBemerkung { get; set;  }

        public string Abt2Bezeichnung { get; set;  }

        public string Abt2Anrede { get; set;  }

        public string Abt2VorName { get; set;  }

        public string Abt2NachName { get; set;  }

        public string Abt2SonstigeBemerkung { get; set;  }

        public string Abt3Bezeichnung { get; set;  }

        public string Abt3Anrede { get; set;  }

        public string Abt3VorName { get; set;  }

        public string Abt3NachName { get; set;  }

        public string Abt3SonstigeBemerkung { get; set;  }

        public string TelefonNummerPrivat { get; set;  }

        public string TelefonNummerFirma { get; set;  }

        public string TelefonNummerMobil { get; set;  }

        public string FaxNummer { get; set;  }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string SepaIbanMaskiert { get; set; }
    }
}
