/*
 * Summarizes one day for an account, with a billing flag, work and off types, and a copy method.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Atrium.Modules.WL.PersonalStamm;

using Eos;
using Eos.Collections;

namespace Atrium.Modules.WL.Dienstplan;

public class Summary : ICloner<Summary>
{
    public bool Abgerechnet { get; set; }

    public WlAccount Account { get; set; }

    public int AccountId { get; set; }

    public DateTime? DutyDate { get; set; }

    public string OffType { get; set; }

    public int WosuId { get; set; }

    public string WorkType { get; set; }

    /// <summary>
    /// A new summary starts with an empty WlAccount, so Account is non-null until it is replaced.
    /// DeepClone still checks for null and clones the account only when one is present.
    /// </summary>
    public Summary()
    {
        Account = new WlAccount();
    }

    public Summary DeepClone() => new Summary
    {
      Abgerechnet = Abgerechnet,
      Account = Account?.DeepClone(),
      AccountId = AccountId,
      DutyDate = DutyDate,
      OffType = OffType,
      WosuId = WosuId,
      WorkType = WorkType
    };
}
