/*
 * Lets the VST framework create a Plugin each time the host loads an instance.
 */
using Jacobi.Vst.Framework;
using Jacobi.Vst.Framework.Plugin;

namespace TinyFM8
{
    public sealed class PluginCommandStub : StdPluginDeprecatedCommandStub
    {
        protected override IVstPlugin CreatePluginInstance()
        {
            return new Plugin(this);
        }
    }
}
