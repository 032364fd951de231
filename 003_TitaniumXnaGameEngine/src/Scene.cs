/*
 * Keeps a scene's nodes, sorted by UpdateOrder, and a list of at most 255 lights, with every add
 * and remove taken under the same locker object. Each node is initialized as it is inserted.
 * Subclasses fill in the virtual hooks for loading, initialization, activation, update and draw.
 * The first activation runs LoadContent, OnInitialize and OnActivate, either on a background
 * thread or on the caller's thread. Later activations only run OnActivate and raise
 * SceneActivated.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Xna.Framework;

namespace Titanium.XnaGameEngine
{
    public class Scene
    {
        /// <summary>
        /// Backing delegate for SceneActivated; add and remove are synchronized on the scene
        /// instance, not on locker.
        /// </summary>
        private EventHandler sceneActivated;
        public event EventHandler SceneActivated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { sceneActivated += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { sceneActivated -= value; }
        }

        protected TXnaGE engine;

        /// <summary>
        /// The public constructors pass -1 here.
        /// </summary>
        internal int sceneId;

        private string name;

        private bool isInitialized;

        private List<SceneNode> nodes;

        public Scene(TXnaGE engine, string name) :
            this(engine, -1, name)
        {
        }

        public Scene(TXnaGE engine, string name, int aproxNodes) :
            this(engine, -1, name, aproxNodes)
        {
        }

        internal Scene(TXnaGE engine, int sceneId, string name)
            : this(engine, sceneId, name, 255)
        {
        }



        /// <summary>
        /// Shared by AddNode, RemoveNode, AddLight and RemoveLight so list changes do not
        /// interleave.
        /// </summary>
        internal object locker = new object();

        private Vector3 ambientColor = Vector3.Zero;

        private List<Light> lights = new List<Light>(256);

        internal Scene(TXnaGE engine, int sceneId, string name, int aproximateNodes)
        {
            this.sceneId = sceneId;
            this.name = name;
            this.engine = engine;
            this.nodes = new List<SceneNode>(aproximateNodes);
        }

        private Scene() { }

        internal List<SceneNode> InternalNodes
        {
            get { return nodes; }
        }

        internal List<Light> InternalLights
        {
            get { return lights; }
        }

        public int ID
        {
            get { return sceneId; }
        }

        public string Name
        {
            get { return name; }
        }

        public int Nodes
        {
            get { return nodes.Count; }
        }

        public Vector3 AmbientColor
        {
            get { return ambientColor; }
            set { ambientColor = value; }
        }

        public void AddNode(SceneNode node)
        {
            // Once the graphics device is disposed, the node is silently dropped rather than
            // added.
            if (engine.GraphicsDevice.IsDisposed) return;
            if (node is CameraSceneNode)
                throw new InvalidOperationException("A CameraSceneNode reference can not be added to a scene!");

            int index;

            lock (locker)
            {
                // The node goes before the first node whose order is greater or equal: orders
                // [1,3,3,5] with a new 3 give index 1, and a new 4 gives index 3.
                index = FindIndexByOrder(node.UpdateOrder);

                nodes.Insert(index, node);

                // Initialize runs while the lock is still held, so other adds and removes wait for
                // it.
                node.Initialize();
            }
        }

        public void RemoveNode(SceneNode node)
        {
            lock (locker)
            {
                nodes.Remove(node);
            }
        }

        public void AddLight(ref Light light)
        {
            lock (locker)
            {
                // Checked before adding, so the list never holds more than 255 lights.
                if (lights.Count >= 255)
                    throw new IndexOutOfRangeException("Can not add more than 255 lights to scene");

                lights.Add(light);
            }
        }

        public void RemoveLight(ref Light light)
        {
            lock (locker)
            {
                lights.Remove(light);
            }
        }

        public SceneNode this[int index]
        {
            get { return nodes[index]; }
        }

        protected virtual void LoadContent() { }

        protected virtual void OnInitialize() { }

        protected virtual void OnActivate() { }

        protected virtual void OnDeactivate() { }

        public virtual void Update(GameTime gameTime) { }

        public virtual void Draw(GameTime gameTime) { }

        internal void Activate()
        {
            // The flag is set before any loading starts, so the initialization branch runs only
            // once even if this is called again.
            if (!isInitialized)
            {
                isInitialized = true;

                // Loading, initialization, activation and the event all run on this new thread, so
                // SceneActivated is raised off the caller's thread.
                var t = new Thread(()=>{
                    LoadContent();
                    OnInitialize();

                    OnActivate();

                    if (sceneActivated != null)
                    {
                        sceneActivated(this, null);
                    }
                });

                t.Name = "SceneInit";
                t.Start();

                // Gives the thread a short head start only; Activate returns without waiting for
                // loading to finish.
                Thread.Sleep(10);
            }
            else
            {
                OnActivate();

                if (sceneActivated != null) sceneActivated(this, null);
            }
        }

        /// <summary>
        /// Same sequence as Activate, but run on the caller's thread, so the scene is ready when
        /// this returns.
        /// </summary>
        internal void ActivateImmediately()
        {
            if (!isInitialized)
            {
                isInitialized = true;
                LoadContent();
                OnInitialize();
            }

            OnActivate();

            if (sceneActivated != null) sceneActivated(this, null);
        }

        internal void Deactivate()
        {
            OnDeactivate();
        }

        private int FindIndexByOrder(int nodeOrder)
        {
            // -1 marks "no node with an equal or higher order", which then means append at the
            // end; an empty list gives index 0.
            int targetIndex = -1;

            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].UpdateOrder >= nodeOrder)
                {
                    targetIndex = i;
                    break;
                }
            }

            if (targetIndex < 0)
                targetIndex = nodes.Count;

            return targetIndex;
        }
    }
}
