using System;

namespace Pencil
{
    /// <summary>
    /// The strokes of a Signature drawing (Signature.Drawnshapes). It is saved with the design,
    /// so it must stay serializable.
    /// </summary>
    [Serializable]
    public class Shapes
    {
        public Shapes()
        {
        }
    }
}
