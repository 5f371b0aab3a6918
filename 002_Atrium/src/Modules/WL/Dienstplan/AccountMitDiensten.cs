/*
 * Pairs an employee's number and name with a home unit and a list of shifts, and can copy all of
 * it.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Eos;
using Eos.Collections;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class AccountMitDiensten : ICloner<AccountMitDiensten>
{
    public int PersonalNummer { get; set; }

    public string Vorname { get; set; }

    public string Nachname { get; set; }

    public List<Dienst> Dienste { get; set; }

    public string Heimatdienststelle { get; set; }

    /// <summary>
    /// The shift list is rebuilt through DeepCloneSequence and materialized with ToList, so the
    /// copy owns a separate list.
    /// </summary>
    public AccountMitDiensten DeepClone() => new AccountMitDiensten
    {
        Dienste = Dienste.DeepCloneSequence().ToList(),
        Heimatdienststelle = Heimatdienststelle,
        Nachname = Nachname,
        PersonalNummer = PersonalNummer,
        Vorname = Vorname
    };
}
