/*
 * Key and value pair, each at most 40 characters, used to filter print templates. ToString shows
 * it as Key -> Value.
 */
using Eos.Domain.Annotations;

namespace Atrium.Modules.Druck {
    public sealed class DruckTemplateFilter
    {
        [LocalizedStringLength(40)]
        public string Key { get; set; }

        [LocalizedStringLength(40)]
        public string Value { get; set; }

        public override string ToString() {
            return Key + " -> " + Value;
        }
    }
}
