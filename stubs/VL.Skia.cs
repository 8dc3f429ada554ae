// Plain stand-in for VL.Skia, the renderer, which is not rebuilt: a layer holds what was drawn into
// it and can say what it holds, one line per drawn widget.
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;

namespace VL.Skia
{
    public interface ILayer
    {
        IReadOnlyList<string> Report();
    }
}

namespace _VL_Skia_
{
    /// <summary>Plain stand-in for the renderer library's initializer: it registers nothing here.</summary>
    public sealed class TTuiw20kKkCQVOiomg84XZInitializer : AssemblyInitializer<TTuiw20kKkCQVOiomg84XZInitializer>
    {
        protected override void RegisterServices(IVLFactory factory)
        {
        }
    }
}
