// Stand-in for the Evtero engine's content managers (Evtero.Content, Evtero.Resource.Package,
// Evtero.Storage): a tree of content manager nodes, one a folder of packages. Scene files are not
// written, so loading a scene gives a blank placeholder scene (see Scene.V3.AbstractNode.FindById).
using System;
using System.Collections.Generic;
using Evtero.Scene.V3;

namespace Evtero.Content
{
    public interface IContentManager
    {
        object Load(Type type, string path);
    }

    public interface IHierarchicContentManager : IContentManager
    {
        IHierarchicContentManager Parent { get; set; }

        List<IHierarchicContentManager> Children { get; }

        void AddChild(IHierarchicContentManager child);

        void RemoveChild(IHierarchicContentManager child);

        void UnLoad();

        void UnloadHierarchy();
    }
}

namespace Evtero.Storage
{
    public interface IFileSystem
    {
        System.IO.Stream OpenRead(string path);
    }

    public interface IFileStorage
    {
    }

    /// <summary>
    /// The files that ship with the app, under a root folder. The game's packages (scenes and art)
    /// are not in the repository: a package that is not there reads as a blank placeholder (empty).
    /// </summary>
    public class FileSystem : IFileSystem
    {
        private readonly string root;

        public FileSystem(string root)
        {
            this.root = root;
        }

        public System.IO.Stream OpenRead(string path)
        {
            string file = System.IO.Path.Combine(root, path);
            return System.IO.File.Exists(file) ? (System.IO.Stream)System.IO.File.OpenRead(file) : new System.IO.MemoryStream(new byte[0], false);
        }
    }
}

namespace Evtero.Resource.Package
{
    /// <summary>A loaded package: its path and bytes.</summary>
    public class PackageSource
    {
        public PackageSource(string path, byte[] bytes)
        {
            Path = path;
            Bytes = bytes;
        }

        public string Path { get; private set; }

        public byte[] Bytes { get; private set; }
    }

    public class ContentReaderSupport
    {
        public ContentManagerNode ContentManager { get; set; }
    }

    /// <summary>The content of one package, read for the game.</summary>
    public class PackageContentManager
    {
        public PackageContentManager(Game game, PackageSource source)
        {
            Game = game;
            Source = source;
            Support = new ContentReaderSupport();
        }

        public Game Game { get; private set; }

        public PackageSource Source { get; private set; }

        public ContentReaderSupport Support { get; private set; }
    }

    /// <summary>A folder in the content tree, with the packages that hold its files.</summary>
    public class ContentManagerNode : Content.IHierarchicContentManager, IDisposable
    {
        private readonly List<PackageContentManager> contents = new List<PackageContentManager>();

        public ContentManagerNode(Content.IHierarchicContentManager parent)
        {
            Children = new List<Content.IHierarchicContentManager>();
            if (parent != null)
            {
                parent.AddChild(this);
            }
        }

        public Content.IHierarchicContentManager Parent { get; set; }

        public List<Content.IHierarchicContentManager> Children { get; private set; }

        public string Tag { get; set; }

        public void AddContent(PackageContentManager content)
        {
            contents.Add(content);
        }

        public void AddChild(Content.IHierarchicContentManager child)
        {
            Children.Add(child);
            child.Parent = this;
        }

        public void RemoveChild(Content.IHierarchicContentManager child)
        {
            if (Children.Remove(child))
            {
                child.Parent = null;
            }
        }

        /// <summary>
        /// A scene (an AbstractNode) is a new blank placeholder scene named after the file, as wide as the
        /// game's view (the screen a scene file is laid out across) and, like a text node's line, of no
        /// height; nothing else is held.
        /// </summary>
        public object Load(Type type, string path)
        {
            if (!typeof(AbstractNode).IsAssignableFrom(type))
            {
                return null;
            }
            Game game = FindGame();
            var scene = new ControlNode(game, Scene.SizeMode.Expanding);
            scene.Id = System.IO.Path.GetFileNameWithoutExtension(path);
            scene.IsPlaceholder = true;
            scene.BoundingRect = new Rectangle(0, 0, game.GameView.Size.Width, 0);
            return scene;
        }

        public void UnLoad()
        {
            contents.Clear();
        }

        public void UnloadHierarchy()
        {
            foreach (Content.IHierarchicContentManager child in Children.ToArray())
            {
                child.UnloadHierarchy();
            }
            UnLoad();
        }

        /// <summary>Unloads the folder and those under it.</summary>
        public void Dispose()
        {
            UnloadHierarchy();
        }

        private Game FindGame()
        {
            for (Content.IHierarchicContentManager node = this; node != null; node = node.Parent)
            {
                var folder = node as ContentManagerNode;
                if (folder != null && folder.contents.Count > 0)
                {
                    return folder.contents[0].Game;
                }
            }
            return Game.Current;
        }
    }
}
