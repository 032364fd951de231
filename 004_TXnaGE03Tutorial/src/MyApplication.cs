using Microsoft.Xna.Framework;
using Titanium.XnaGameEngine;
using Titanium.XnaGameEngine.Controllers;

namespace TXnaGE03Tutorial
{
    /// <summary>
    /// Two cubes under a directional and a point light, seen by a free camera; the second cube
    /// falls onto the ground (y = 0).
    /// </summary>
    class MyApplication : TXnaGE
    {
        protected override void Initialize()
        {
            base.Initialize();

            Scene scene = SceneManager.CreateScene("tutorial03");
            SceneManager.ActivateScene(scene, true);

            CubeSceneNode cube = new CubeSceneNode(this, @"Textures\cube");
            scene.AddNode(cube);
            cube.Position = new Vector3(-1.5f, 0, 0);

            CubeSceneNode fallingCube = new CubeSceneNode(this, @"Textures\cube");
            scene.AddNode(fallingCube);
            fallingCube.Position = new Vector3(1.5f, 0.5f, 0);

            Light sun = new Light(new Vector3(1, 1, 1), Vector3.Normalize(new Vector3(-1, -1, -1)));
            scene.AddLight(ref sun);
            Light lamp = new Light(new Vector3(1, 0.6f, 0.2f), new Vector3(0, 2, 2), 10);
            scene.AddLight(ref lamp);
            scene.AmbientColor = new Vector3(0.2f, 0.2f, 0.2f);

            CreateCamera(new Vector3(0, 2, 8), Vector3.Zero, 1, 100);
            Camera.AttachController(new FreeCameraController(this));

            GravityAttractor gravity = new GravityAttractor(this);
            gravity.SetPositionTestHandler(StopOnGround);
            fallingCube.AttachController(gravity);
        }

        /// <summary>
        /// Keeps the falling cube on the ground: there it stops and its velocity starts again from 0.
        /// </summary>
        private void StopOnGround(ref Vector3 calculatedPosition, ref Vector3 resultingPosition, out bool resetVelocity)
        {
            resetVelocity = calculatedPosition.Y <= 0;
            if (resetVelocity)
                resultingPosition.Y = 0;
        }
    }
}
