// Stand-in for XNA 3.1's ContentManager: the content pipeline is missing, so assets are read from
// their source files under RootDirectory (relative to the program's folder). An asset name matches
// the file whose name without extension equals it, ignoring case, with '\' as a separator, as on
// Windows. Textures are decoded with StbImageSharp, effects read from their .fx source and fonts
// from their .spritefont description, models from a DirectX .x text file, and any other type
// through the ContentTypeReader<T> that T's assembly declares.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework.Graphics;
using StbImageSharp;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        IServiceProvider serviceProvider;
        Dictionary<string, object> loadedAssets = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public ContentManager(IServiceProvider serviceProvider)
            : this(serviceProvider, string.Empty)
        {
        }

        public ContentManager(IServiceProvider serviceProvider, string rootDirectory)
        {
            this.serviceProvider = serviceProvider;
            RootDirectory = rootDirectory;
        }

        public IServiceProvider ServiceProvider { get { return serviceProvider; } }
        public string RootDirectory { get; set; }

        /// <summary>Loads an asset once; later loads of the same name return the same object.</summary>
        public virtual T Load<T>(string assetName)
        {
            object asset;
            string key = assetName.Replace('/', '\\');
            if (!loadedAssets.TryGetValue(key, out asset))
            {
                asset = ReadAsset<T>(assetName, FindAssetFile(assetName));
                loadedAssets.Add(key, asset);
            }
            return (T)asset;
        }

        object ReadAsset<T>(string assetName, string path)
        {
            GraphicsDevice device = ((IGraphicsDeviceService)serviceProvider.GetService(typeof(IGraphicsDeviceService))).GraphicsDevice;
            try
            {
                if (typeof(T) == typeof(Texture2D))
                {
                    ImageResult image = ImageResult.FromMemory(File.ReadAllBytes(path), ColorComponents.RedGreenBlueAlpha);
                    Color[] pixels = new Color[image.Width * image.Height];
                    for (int i = 0; i < pixels.Length; i++)
                        pixels[i] = new Color(image.Data[i * 4], image.Data[i * 4 + 1], image.Data[i * 4 + 2], image.Data[i * 4 + 3]);
                    Texture2D texture = new Texture2D(device, image.Width, image.Height);
                    texture.SetData(pixels);
                    return texture;
                }
                if (typeof(T) == typeof(Effect))
                    return Effect.FromSource(device, File.ReadAllText(path));
                if (typeof(T) == typeof(SpriteFont))
                    return new SpriteFont(XDocument.Load(path));
                if (typeof(T) == typeof(Model))
                    return Model.FromX(device, File.ReadAllText(path));
                Type readerType = typeof(T).Assembly.GetTypes().FirstOrDefault(
                    t => !t.IsAbstract && typeof(ContentTypeReader<T>).IsAssignableFrom(t));
                if (readerType != null)
                {
                    using (ContentReader input = new ContentReader(File.OpenRead(path)))
                        return ((ContentTypeReader<T>)Activator.CreateInstance(readerType)).ReadAsset(input);
                }
            }
            catch (Exception e) when (!(e is ContentLoadException))
            {
                throw new ContentLoadException("Error loading \"" + assetName + "\": " + e.Message, e);
            }
            throw new ContentLoadException("Error loading \"" + assetName + "\": no reader for " + typeof(T).Name + ".");
        }

        /// <summary>Finds the asset's file, each part of the name matched ignoring case.</summary>
        string FindAssetFile(string assetName)
        {
            string directory = Path.Combine(AppContext.BaseDirectory, RootDirectory);
            string[] parts = assetName.Split('\\', '/');
            for (int i = 0; i < parts.Length && directory != null; i++)
            {
                if (!Directory.Exists(directory))
                    directory = null;
                else if (i < parts.Length - 1)
                    directory = Directory.GetDirectories(directory).FirstOrDefault(
                        d => string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase));
                else
                    directory = Directory.GetFiles(directory).FirstOrDefault(
                        f => string.Equals(Path.GetFileNameWithoutExtension(f), parts[i], StringComparison.OrdinalIgnoreCase));
            }
            if (directory == null)
                throw new ContentLoadException("Error loading \"" + assetName + "\". File not found.");
            return directory;
        }
    }

    public class ContentLoadException : Exception
    {
        public ContentLoadException(string message)
            : base(message)
        {
        }

        public ContentLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
