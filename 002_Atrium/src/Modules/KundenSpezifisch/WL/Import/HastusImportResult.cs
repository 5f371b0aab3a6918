/*
 * Collects import errors as HastusImportFehler entries and can join their messages into one text.
 * Both constructors create the list. The list-taking constructor copies its input, so later
 * changes to the caller's list do not show here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eos;
using Eos.Collections;
using Eos.Diagnostics;

namespace Atrium.Modules.KundenSpezifisch.WL.Import
{
    public sealed class HastusImportResult
    {
        private List<HastusImportFehler> errors;


        public List<HastusImportFehler> Errors
        {
            get => errors;
            private set => errors = value;
        }


        public bool HasErrors => Errors != null && Errors.Any();

        public HastusImportResult(List<HastusImportFehler> errors)
        {
            Assert.NotNull(errors, nameof(errors));

            Errors = new List<HastusImportFehler>(errors);
        }


        public HastusImportResult()
        {
            Errors = new List<HastusImportFehler>();
        }


        public void AddError(HastusImportFehler error)
        {
            Assert.NotNull(Errors, nameof(Errors));

            Errors.Add(error);
        }


        public void AddError(string errorMessage)
        {
            Assert.NotNull(errorMessage, nameof(errorMessage));

            Errors.Add(new HastusImportFehler(errorMessage));
        }


        public void AddError(string message, int accountId, DateTime dienstDatum)
        {
            Errors.Add(new HastusImportFehler(message, accountId, dienstDatum));
        }

        public void AddError(string message, int accountId)
        {
            // Leaves Dienstdatum null for errors that are tied to an account but not to a day.
            Errors.Add(new HastusImportFehler(message, accountId, default(DateTime?)));
        }


        public string GetFullErrorMessage()
        {
            // Projects each message in list order and passes them to ItemsToString with
            // Environment.NewLine as the separator; a null Errors list yields null.
            return Errors?.Select(e => e.Message).ItemsToString("{0}", Environment.NewLine);
        }
    }
}
