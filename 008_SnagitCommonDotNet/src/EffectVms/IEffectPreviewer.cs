/*
 * Implemented by anything that exposes a command to preview an effect.
 */
using System.Windows.Input;

namespace SnagitCommonDotNet.EffectVms
{
    public interface IEffectPreviewer
    {
        ICommand PreviewEffectCommand { get; }
    }
}
