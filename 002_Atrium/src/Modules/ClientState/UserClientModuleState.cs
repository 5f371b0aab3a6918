/*
 * Stores one module's client state: the module, a version number and a list of key/value settings
 * that can be looked up by key.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using Atrium.Communication;
using Eos.Diagnostics;

namespace Atrium.Modules.ClientState
{
    public sealed class UserClientModuleState
    {
        public AtriumModule ModuleName { get; set; }

        public int VersionNummer { get; set; }

        public List<UserStateSetting> Settings { get; set; }


        public override string ToString()
        {
            return ModuleName.ToString();
        }


        public UserStateSetting GetSettingOrDefaultByKey(string settingKey)
        {
            // Keys match case-sensitively and the first hit wins; a null Settings list or no match
            // returns null.
            return Settings?.FirstOrDefault(s => string.Equals(s.Key, settingKey, StringComparison.Ordinal));
        }
    }
}
