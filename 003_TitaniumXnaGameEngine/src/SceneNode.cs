using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Titanium.XnaGameEngine.Controllers;

namespace Titanium.XnaGameEngine
{
    /// <summary>
    /// Base of every node: position, rotation and scale, update order, update culling and the
    /// controllers that drive the node.
    /// </summary>
    public class SceneNode
    {
        protected Vector3 nodePosition = Vector3.Zero;
        protected Vector3 nodeScale = Vector3.One;
        protected Vector3 angleRotation = Vector3.Zero;

        private TXnaGE engine;
        private Quaternion rotation = Quaternion.Identity;
        private Matrix scaleMatrix = Matrix.Identity;
        private int updateOrder;
        private bool enabled = true;
        private bool disableUpdateCulling;
        private bool isInitialized;
        private List<Controller> controllers = new List<Controller>();

        public SceneNode(TXnaGE engine)
        {
            this.engine = engine;
            this.updateOrder = SceneNodeOrdering.SceneNode.GetValue();
        }

        public TXnaGE Engine
        {
            get { return engine; }
        }

        /// <summary>
        /// Lower values update first; the scene keeps its nodes sorted by this value when they are
        /// added.
        /// </summary>
        public int UpdateOrder
        {
            get { return updateOrder; }
            set { updateOrder = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// When set, the node is updated every frame, whether or not it is inside the camera's
        /// frustum.
        /// </summary>
        public bool DisableUpdateCulling
        {
            get { return disableUpdateCulling; }
            set { disableUpdateCulling = value; }
        }

        public bool IsInitialized
        {
            get { return isInitialized; }
        }

        public Vector3 Position
        {
            get { return nodePosition; }
            set
            {
                nodePosition = value;
                OnPositionChange();
            }
        }

        public void GetPosition(out Vector3 position)
        {
            position = nodePosition;
        }

        public Vector3 Scale
        {
            get { return nodeScale; }
            set
            {
                nodeScale = value;
                scaleMatrix = Matrix.CreateScale(value);
                OnScaleChange();
            }
        }

        public Matrix ScaleMatrix
        {
            get { return scaleMatrix; }
        }

        public Quaternion Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        /// <summary>
        /// Rotation as angles in degrees: X is the pitch, Y the yaw.
        /// </summary>
        public Vector3 AngleRotation
        {
            get { return angleRotation; }
            set { angleRotation = value; }
        }

        /// <summary>
        /// A node of unit size: the largest scale axis.
        /// </summary>
        public virtual float SphereRadius
        {
            get { return MathHelper.Max(MathHelper.Max(nodeScale.X, nodeScale.Y), nodeScale.Z); }
        }

        public virtual void GetBoundingSphere(out BoundingSphere sphere)
        {
            sphere = new BoundingSphere(nodePosition, SphereRadius);
        }

        /// <summary>
        /// Adds the controller in its update order and hands the node to it. The node keeps the
        /// controller only once, so the controller's own AttachNode call back into here stops.
        /// </summary>
        public void AttachController(Controller controller)
        {
            if (controllers.Contains(controller))
                return;
            int index = controllers.FindIndex(c => c.UpdateOrder > controller.UpdateOrder);
            controllers.Insert(index < 0 ? controllers.Count : index, controller);
            controller.AttachNode(this);
        }

        /// <summary>
        /// Removes the controller and releases it from the node; a controller that is not attached
        /// is left alone.
        /// </summary>
        public void DetachController(Controller controller)
        {
            if (controllers.Remove(controller))
                controller.DetachNode();
        }

        internal virtual void LoadContent()
        {
        }

        /// <summary>
        /// Loads the node's content first, then marks it initialized, so overrides that call this
        /// first can use their content.
        /// </summary>
        internal virtual void Initialize()
        {
            LoadContent();
            isInitialized = true;
        }

        /// <summary>
        /// Runs the node's controllers in their update order; each runs only while enabled.
        /// </summary>
        internal virtual void Update(GameTime gameTime)
        {
            for (int i = 0; i < controllers.Count; i++)
                controllers[i].Update(gameTime);
        }

        protected virtual void OnPositionChange()
        {
        }

        protected virtual void OnScaleChange()
        {
        }
    }
}
