/*
 * Drives the tutorial applications and the engine's MD2 loader, MD2 and model nodes, free camera
 * and gravity attractor through TestGame. The tutorial tests run the applications with RunGame and
 * compare the per-frame summary lines they print. The MD2 tests write a small file byte by byte
 * into a temp folder and load it through a ContentManager rooted there, or play the tutorial's
 * figure and read back the drawn vertex buffer each frame. Frames are taken as 1/60 s, which the
 * expected distances and gravity steps build on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Titanium.XnaGameEngine;
using Titanium.XnaGameEngine.Controllers;
using Titanium.XnaGameEngine.Loaders;
using Xunit;

namespace Games.Tests
{
    public class TutorialTests
    {
        [Fact]
        public void Tutorial03DrawsBothCubesUntilTheCameraTurnsAway()
        {
            // Puts the mouse at a fixed start before the run, so the mouse=900,0 lines move it the
            // same way each time.
            Mouse.SetPosition(0, 0);
            string[] lines;
            using (TXnaGE03Tutorial.MyApplication game = new TXnaGE03Tutorial.MyApplication())
                lines = TestGame.RunGame(game, "\nW\nmouse=900,0\nmouse=900,0\n");

            // Each line gives the frame number, draw calls, primitives and fill mode; two cubes of
            // 12 triangles each make 24.
            Assert.Equal("frame 1: 2 draws, 24 primitives, Solid", lines[0]);
            Assert.Equal("frame 2: 2 draws, 24 primitives, Solid", lines[1]);
            // lines[3] is frame 4; after the turn neither cube is in view, so nothing is drawn.
            Assert.StartsWith("frame 4: 0 draws, 0 primitives", lines[3]);   // turned 180 degrees
        }

        [Fact]
        public void Tutorial04DrawsTheMd2AndTheModelEachFrame()
        {
            string[] lines;
            using (TXnaGE04Tutorial.MyApplication game = new TXnaGE04Tutorial.MyApplication())
                lines = TestGame.RunGame(game, "\nW\n");

            // Exactly two lines are expected for the two input lines, each drawing the MD2 figure
            // and the model.
            Assert.Equal(new[] { "frame 1: 2 draws, 16 primitives, Solid", "frame 2: 2 draws, 16 primitives, Solid" }, lines);
        }

        [Fact]
        public void Md2LoaderDecodesFramesNormalsUvsAndGroupsAnimationsByName()
        {
            // A fresh folder for each run, removed once the model has been read into memory.
            string folder = Path.Combine(Path.GetTempPath(), "md2-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(folder, "Model.md2"))))
            {
                string[] names = { "stand01", "stand02", "pain1" };
                // Six floats (24 bytes), a 16-byte name and three 4-byte packed vertices make 52
                // bytes per frame.
                int frameSize = 40 + 4 * 3;
                w.Write(new byte[] { (byte)'I', (byte)'D', (byte)'P', (byte)'2' });
                // The identifier and sixteen ints fill 68 bytes, so the offsets follow the write
                // order: the uv pair at 68, the face at 72, and the three frames from 84 up to 84
                // + 3 × frameSize.
                foreach (int value in new[] { 8, 64, 32, frameSize, 0, 3, 1, 1, 0, 3, 68, 68, 72, 84, 84 + 3 * frameSize, 84 + 3 * frameSize })
                    w.Write(value);
                w.Write((short)32); w.Write((short)16);                                   // uv 0
                foreach (ushort value in new ushort[] { 0, 1, 2, 0, 0, 0 })             // face 0
                    w.Write(value);
                for (int f = 0; f < 3; f++)
                {
                    foreach (float value in new[] { 0.5f, 2, 1, 1, -2, 3 + f })        // scale, translate
                        w.Write(value);
                    // BinaryWriter writes these ASCII chars at one byte each, so the NUL-padded
                    // name takes exactly 16 bytes.
                    w.Write(names[f].PadRight(16, '\0').ToCharArray());
                    // The packed vertices are the same in every frame; only the translate Z, 3 +
                    // f, changes between frames.
                    w.Write(new byte[] { 10, 20, 30, 5, 0, 0, 0, 0, 1, 1, 1, 32 });    // 3 packed vertices
                }
            }

            MD2Model md2 = null;
            TestGame.Run("", game =>
            {
                game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                md2 = new ContentManager(game.Services, folder).Load<MD2Model>("model");
            });
            // The folder is deleted before the asserts run, so they read only data md2 already
            // holds in memory.
            Directory.Delete(folder, true);

            Assert.Equal(1, md2.miNumFaces);
            // stand01 and stand02 share a base name and become one animation over frames 0 to 2
            // with an exclusive end, while pain1 alone covers 2 to 3.
            Assert.Equal(2, md2.miNumAnim);
            Assert.Equal(new[] { 0, 2 }, md2.miStartFrame);
            Assert.Equal(new[] { 2, 3 }, md2.miEndFrame);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { md2.miPosIndex[2, 0, 0], md2.miPosIndex[2, 0, 1], md2.miPosIndex[2, 0, 2] });
            // Vertex 0 of frame 2 is scale × packed + translate: 0.5 × 10 + 1 = 6, 2 × 20 − 2 =
            // 38, and 1 × 30 + 5 = 35.
            Assert.Equal(new[] { 6f, 38f, 35f }, new[] { md2.mfFramePos[2, 0, 0], md2.mfFramePos[2, 0, 1], md2.mfFramePos[2, 0, 2] });
            Assert.Equal(new[] { 0f, 0f, 1f }, new[] { md2.mfNormal[2, 0, 0], md2.mfNormal[2, 0, 1], md2.mfNormal[2, 0, 2] });
            Assert.Equal(new[] { 0.5f, 0.5f }, new[] { md2.mfUV[1, 0, 0], md2.mfUV[1, 0, 1] });
        }

        [Fact]
        public void Md2AnimationAdvancesPlaysTheSequenceOnceThenLoopsAndPauses()
        {
            // The tutorial's figure: vertex 0 of frame f lies at z = f, so z tells the frame shown.
            List<float> z = new List<float>();
            MD2SceneNode figure = null;
            VertexPositionNormalTexture[] vertices = new VertexPositionNormalTexture[12];
            // Sixty idle frames, with one z recorded per frame, so z[0] belongs to frame 1.
            TestGame.Run(new string('\n', 60), game =>
            {
                Scene scene = game.CreateActiveScene(new Vector3(0, 0, 20), Vector3.Zero);
                figure = new MD2SceneNode(game, @"Models\figure", @"Models\figure_skin");
                scene.AddNode(figure);
                // Asks for animation 0 once and then animation 1 on a loop, as the assertions
                // below expect.
                figure.SetAnimationSequence(0, 1);
            }, (game, frame) =>
            {
                // The vertex buffer bound at slot 0 after Draw holds the figure's blended vertices
                // for that frame.
                game.GraphicsDevice.Vertices[0].VertexBuffer.GetData(vertices);
                z.Add(vertices[0].Position.Z);
                // Pausing after frame 55 should leave the z values recorded afterwards equal.
                if (frame == 55)
                    figure.Pause();
            });

            Assert.Equal(0, z[0]);
            Assert.True(z[3] > z[1] && z[1] > 0);                        // blending toward frame 1
            // The first frame that shows frame 2 or later marks the switch to animation 1.
            int switched = z.FindIndex(v => v >= 2);
            Assert.True(switched > 6 && z.GetRange(0, switched).TrueForAll(v => v < 2));   // animation 0 first
            // The range ends at index 49, before the pause, so only playback is checked.
            Assert.True(z.GetRange(switched, 50 - switched).TrueForAll(v => v >= 2));      // never again
            Assert.Contains(z, v => v >= 3.5f);                                            // animation 1 reaches frame 4
            // A value under 2.5, at least ten frames after the switch, shows animation 1 has
            // wrapped from its last frame back to its first.
            Assert.Contains(z.GetRange(switched + 10, 40 - switched), v => v < 2.5f);      // and loops to 2
            Assert.True(z[56] == z[57] && z[57] == z[59]);                                 // paused
        }

        [Fact]
        public void ModelSphereFollowsPositionAndScale()
        {
            BoundingSphere sphere = new BoundingSphere();
            TestGame.Run("", game =>
            {
                Scene scene = game.CreateActiveScene(Vector3.Zero, Vector3.Forward);
                ModelSceneNode box = new ModelSceneNode(game, @"Models\box");
                scene.AddNode(box);
                box.Scale = new Vector3(2, 2, 2);
                box.Position = new Vector3(10, 0, 0);
                box.GetBoundingSphere(out sphere);
            });

            Assert.Equal(new Vector3(10, 0, 0), sphere.Center);
            // The centre equals Position, and the radius is √3 multiplied by the uniform scale of
            // 2.
            Assert.Equal(2 * (float)Math.Sqrt(3), sphere.Radius, 4);
        }

        [Fact]
        public void FreeCameraMovesAlongItsFacingAndTurnsWithTheKeys()
        {
            Vector3[] positions = new Vector3[3];
            TestGame.Run("W\nD\nW\n", game =>
            {
                game.CreateActiveScene(Vector3.Zero, new Vector3(0, 0, -10));
                game.Camera.MovementSpeed = 60;
                game.Camera.RotationSpeed = 60 * 90;        // 90 degrees in one 1/60 s frame
                game.Camera.AttachController(new FreeCameraController(game));
            }, (game, frame) => positions[frame - 1] = game.Camera.Position);

            // Frame 1 holds W while facing -Z: one 1/60 s step at 60 units/s reaches z = -1.
            Assert.Equal(0, positions[0].X, 4);
            Assert.Equal(-1, positions[0].Z, 4);
            // Frame 2 holds D, which only turns the camera 90 degrees to the right without moving
            // it.
            Assert.Equal(positions[0], positions[1]);
            Assert.Equal(1, positions[2].X, 4);                // turned right, then one step
            Assert.Equal(-1, positions[2].Z, 4);
        }

        [Fact]
        public void GravityAcceleratesTheNodeUntilItsPositionTestResetsTheVelocity()
        {
            List<float> calculated = new List<float>();
            List<float> heights = new List<float>();
            CubeSceneNode cube = null;
            TestGame.Run("\n\n\n", game =>
            {
                Scene scene = game.CreateActiveScene(new Vector3(0, 0, 5), Vector3.Zero);
                cube = new CubeSceneNode(game, @"Textures\cube");
                scene.AddNode(cube);
                // Starting this close to the ground means the second frame's fall crosses zero.
                cube.Position = new Vector3(0, 3e-6f, 0);
                GravityAttractor gravity = new GravityAttractor(game);
                // The handler sees each computed position; below zero it sets reset, which
                // restarts the fall from rest, and puts the result back at y 0.
                gravity.SetPositionTestHandler((ref Vector3 position, ref Vector3 result, out bool reset) =>
                {
                    calculated.Add(position.Y);
                    reset = position.Y < 0;
                    if (reset)
                        result.Y = 0;
                });
                gravity.AttachNode(cube);
            }, (game, frame) => heights.Add(cube.Position.Y));

            // 3600 is 60², the square of the 1/60 s frame time.
            float step = GravityAttractor.EARTH_GRAVITY / 3600 / 2 / 1000;    // a t^2 / 2, scaled down 1000 times
            Assert.Equal(3e-6f - step, heights[0], 9);
            Assert.True(calculated[1] < 0 && heights[1] == 0);                // faster: 3 steps, below ground
            // After the reset the cube falls from rest at y 0, so the third computed position is
            // exactly one step below.
            Assert.Equal(-step, calculated[2], 9);                             // from rest again
        }
    }
}
