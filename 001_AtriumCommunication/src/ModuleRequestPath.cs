using Eos;
using System;

namespace Atrium.Communication
{
    /// <summary>
    ///     Represents the name of the rest-api module and privides the according <see cref="Uri" />.
    /// </summary>
    public sealed class ModuleRequestPath
    {
        /// <summary>
        ///     Gets or sets the name of the module.
        /// </summary>
        public string Module { get; set; }

        /// <summary>
        ///     Gets or sets the name of the modules handler. If handler is empty the default handler should be used.
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        ///     Gets or sets the default parameter of the modules handler. It is compulsory to use the handler.
        /// </summary>
        public string DefaultParameter { get; set; }

        /// <inheritdoc cref="ModuleRequestPath" path="/summary" />
        /// <param name="module"> See <see cref="Module" />. </param>
        public ModuleRequestPath(string module) : this(module, string.Empty)
        {
        }

        /// <inheritdoc cref="ModuleRequestPath" path="/summary" />
        /// <param name="module"> See <see cref="Module" />. </param>
        /// <param name="handler"> See <see cref="Handler" />. </param>
        public ModuleRequestPath(string module, string handler) : this(module, handler, string.Empty)
        {
        }

        /// <inheritdoc cref="ModuleRequestPath" path="/summary" />
        /// <param name="module"> See <see cref="Module" />. </param>
        /// <param name="handler"> See <see cref="Handler" />. </param>
        /// <param name="defaultParameter"> See <see cref="DefaultParameter" />. </param>
        public ModuleRequestPath(string module, string handler, string defaultParameter)
        {
            Module = module;
            Handler = handler;
            DefaultParameter = defaultParameter;
        }

        public override string ToString()
        {
            // Only Module and Handler are used, each followed by "/"; e.g. "Orders" and "List"
            // give "Orders/List/", and an empty handler gives "Orders//".
            return Module + "/" + Handler + "/";
        }
    }
}
