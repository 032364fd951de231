// Stand-in for XNA 3.1's ContentTypeReader<T> and ContentReader: the members this project calls.
// The content manager reads an asset of a type it does not know itself through the
// ContentTypeReader<T> that T's assembly declares, handing it the asset file.
using System.IO;

namespace Microsoft.Xna.Framework.Content
{
    public abstract class ContentTypeReader<T>
    {
        protected abstract T Read(ContentReader input, T existingInstance);

        internal T ReadAsset(ContentReader input)
        {
            return Read(input, default(T));
        }
    }

    public sealed class ContentReader : BinaryReader
    {
        internal ContentReader(Stream input)
            : base(input)
        {
        }
    }
}
