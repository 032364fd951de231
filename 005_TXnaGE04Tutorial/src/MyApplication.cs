using Microsoft.Xna.Framework;
using Titanium.XnaGameEngine;
using Titanium.XnaGameEngine.Controllers;

namespace TXnaGE04Tutorial
{
    /// <summary>
    /// An animated MD2 model and an XNA model, seen by an FPS camera.
    /// </summary>
    class MyApplication : TXnaGE
    {
        protected override void Initialize()
        {
            base.Initialize();

            Scene scene = SceneManager.CreateScene("tutorial04");
            SceneManager.ActivateScene(scene, true);

            MD2SceneNode figure = new MD2SceneNode(this, @"Models\figure", @"Models\figure_skin");
            scene.AddNode(figure);
            figure.Position = new Vector3(-5, 0, 0);
            // The first animation plays once, then the second loops.
            figure.SetAnimationSequence(0, 1);

            ModelSceneNode box = new ModelSceneNode(this, @"Models\box");
            scene.AddNode(box);
            box.Position = new Vector3(5, 0, 0);

            CreateCamera(new Vector3(0, 5, 30), Vector3.Zero, 1, 500);
            Camera.AttachController(new FpsCameraController(this));
        }
    }
}
