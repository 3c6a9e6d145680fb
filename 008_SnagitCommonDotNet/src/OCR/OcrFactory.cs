/*
 * Chooses the OCR engine on each call: the legacy engine when the UseLegacyOcr setting is true,
 * otherwise MsOcr. A null config counts as false, and a changed setting applies to the next run.
 */
using SnagitCommonDotNet.ABBYY;
using SnagitCommonDotNet.Registry;

namespace SnagitCommonDotNet.OCR
{
    public class OcrFactory : IOcrFactory
    {
        public OcrFactory(IRegistryConfig registryConfig, MsOcr msOcr, AbbyyFreOcr abbyyOcr)
        {
            _registryConfig = registryConfig;
            _msOcr = msOcr;
            _abbyyOcr = abbyyOcr;
        }

        public IOcrEngine GetOcrEngine()
        {
            if (_registryConfig?.GetValue(BoolItem.UseLegacyOcr) ?? false)
            {
                return _abbyyOcr;
            }
            
            return _msOcr;
        }

        private IRegistryConfig _registryConfig;
        private MsOcr _msOcr;
        private AbbyyFreOcr _abbyyOcr;
    }
}
