/*
 * Creates the reverb plugin instance for the host through the framework's command stub and keeps a
 * reference to it. Capability queries are passed to the base class.
 */
using Jacobi.Vst.Framework;
using Jacobi.Vst.Framework.Plugin;
using Jacobi.Vst.Core;

namespace ReverbFX
{
    public sealed class PluginCommandStub : StdPluginDeprecatedCommandStub
    {
        private ReverbFX.Plugin _plugin;

        protected override IVstPlugin CreatePluginInstance()
        {
            _plugin = new ReverbFX.Plugin(this);
            return _plugin;
        }

        public override VstCanDoResult CanDo(string cando)
        {
            return base.CanDo(cando);
        }
    }
}
