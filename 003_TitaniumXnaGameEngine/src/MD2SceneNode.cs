/*
 * Renders an animated MD2 model by blending vertices between two key frames on the CPU.
 * LoadContent loads the effect, model and skin. Initialize then selects animation 1 and sizes a
 * vertex array and dynamic buffer at three vertices per face, so it needs the model loaded first.
 * Each Update rebuilds every vertex as a blend of the current and next frame by
 * mfFrameTime/mfAnimSpeed, uploads it, then advances the timer and frame indices. Draw renders the
 * buffer as an unculled triangle list.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    public class MD2SceneNode : RenderableSceneNode
    {
        // Our internal data
        private int miFrameNum = 0;
        /// <summary>
        /// Frame being blended toward; positions and normals move from miFrameNum toward this one.
        /// </summary>
        private int miNextFrameNum = 1;

        private VertexPositionNormalTexture[] modelVerts;

        private Titanium.XnaGameEngine.Loaders.MD2Model md2;

        private Texture2D mTexMd2;

        private int miNumFaces;
        /// <summary>
        /// Length of one frame-to-frame step in timer units of 20 ms each (see AdvanceFrame), so
        /// the default 5 means 100 ms per key frame.
        /// </summary>
        private float mfAnimSpeed = 5.0f;
        /// <summary>
        /// Progress within the current step, kept in [0, mfAnimSpeed) by modulo; mfPrevTime keeps
        /// the last value so a wrap can be detected.
        /// </summary>
        private float mfFrameTime;
        private float mfPrevTime;

        /// <summary>
        /// When set, reaching the end of the current animation switches once to mi2ndAnimSequence
        /// instead of looping.
        /// </summary>
        private bool mbSequenced = false;
        private bool mbPaused = false;
        private int miAnimNum;
        private int mi2ndAnimSequence;

        private string modelName;
        private string modelSkin;

        public MD2SceneNode(TXnaGE ge, string strModel, string strSkin)
            : base(ge)
        {
            this.DrawMode = DrawMode.Primitive;
            modelName = strModel;
            modelSkin = strSkin;
        }

        public float AnimationSpeed
        {
            get { return mfAnimSpeed; }
            set { mfAnimSpeed = value; }
        }

        public int NumTriangles
        {
            get { return miNumFaces; }
        }

        public Texture2D Texture
        {
            get { return mTexMd2; }
        }

        private void LoadModel(string strModel, string strSkin)
        {
            md2 = Engine.Content.Load<Titanium.XnaGameEngine.Loaders.MD2Model>(strModel);
            int iSize = md2.miSize;
            miNumFaces = md2.miNumFaces;
            mTexMd2 = Engine.Content.Load<Texture2D>(strSkin);
        }

        private void SetCurrentAndNextFrames(int animNum)
        {
            int iEnd = md2.miEndFrame[animNum];
            int iStart = md2.miStartFrame[animNum];

            miFrameNum = iStart;
            // An animation whose end is not after its start blends a frame with itself.
            if (iEnd > iStart) miNextFrameNum = miFrameNum + 1; else miNextFrameNum = miFrameNum;
        }

        public void SetAnimation(int iAnim)
        {
            miAnimNum = iAnim;
            SetCurrentAndNextFrames(miAnimNum);
        }

        public void SetAnimationSequence(int i1stAnim, int i2ndAnim)
        {
            mbSequenced = true;
            mi2ndAnimSequence = i2ndAnim;
            SetAnimation(i1stAnim);
        }

        public bool IsPlaying(int iAnimNum)
        {
            if (iAnimNum == miAnimNum) return true;
            else return false;
        }

        public void AdvanceAnimation()
        {
            // Steps to the next animation index, wrapping to 0 after the last of miNumAnim.
            if (miAnimNum + 1 < md2.miNumAnim) miAnimNum++;
            else miAnimNum = 0;

            SetCurrentAndNextFrames(miAnimNum);
        }

        public void Pause()
        {
            mbPaused = true;
        }

        public void Resume()
        {
            mbPaused = false;
        }

        private bool AdvanceFrame(GameTime gameTime)
        {
            if (mbPaused)
                return false;

            // Uses the TimeSpan's millisecond component divided by 20, e.g. 16 ms adds 0.8 units.
            float elapsedTime = (float)(gameTime.ElapsedGameTime.Milliseconds) / 20.0f;
            mfFrameTime += elapsedTime;
            mfFrameTime %= mfAnimSpeed;

            // A drop means a step just finished: with speed 5, 4.6 plus 0.8 wraps to 0.4, which is
            // below 4.6, so the frame advances.
            if (mfFrameTime < mfPrevTime)
            {
                int iEnd = md2.miEndFrame[miAnimNum];
                int iStart = md2.miStartFrame[miAnimNum];

                // With start 0 and end 5, frames step 0 to 4 and blend 4 back toward 0; the next
                // wrap takes the else branch and restarts at 0 blending toward 1.
                if (miFrameNum < iEnd - 1)
                {
                    miFrameNum++;
                    miNextFrameNum = miFrameNum + 1;
                    if (miNextFrameNum > (iEnd - 1)) miNextFrameNum = iStart;
                }
                else if (mbSequenced)
                {
                    // The flag is cleared before the switch, so the second animation then loops
                    // normally.
                    mbSequenced = false;
                    SetAnimation(mi2ndAnimSequence);
                }
                else
                {
                    miFrameNum = iStart;
                    miNextFrameNum = iStart + 1;
                }
            }
            mfPrevTime = mfFrameTime;

            return true;
        }

        public void UpdateModel(GameTime gameTime)
        {
            Vector2 vUV;
            Vector3 p0, p1, p2, p3, vPos;
            Vector3 vInterpNormal = new Vector3(0.0f, 1.0f, 0.0f);
            int iCurTriangle = 0;
            // Blend factor in [0, 1): time 2.5 of a 5-unit step gives 0.5, the midpoint between
            // the frames.
            float fTime = mfFrameTime / mfAnimSpeed;
            vInterpNormal = new Vector3(0.0f, 1.0f, 0.0f);

            // grab the positions, uv's, and normals for the current frame
            for (int iFaceNum = 0; iFaceNum < md2.miNumFaces; ++iFaceNum)
            {
                for (int i = 0; i < 3; ++i)
                {
                    // Positions and normals share one index per corner; UVs use their own.
                    int indexPos = md2.miPosIndex[miFrameNum, iFaceNum, i];
                    int indexUV = md2.miFrameUVIndex[miFrameNum, iFaceNum, i];

                    vUV = new Vector2(md2.mfUV[miFrameNum, indexUV, 0], md2.mfUV[miFrameNum, indexUV, 1]);

                    p0 = new Vector3(md2.mfFramePos[miFrameNum, indexPos, 0], md2.mfFramePos[miFrameNum, indexPos, 1],
                                     md2.mfFramePos[miFrameNum, indexPos, 2]);

                    p1 = new Vector3(md2.mfFramePos[miNextFrameNum, indexPos, 0],
                                     md2.mfFramePos[miNextFrameNum, indexPos, 1], md2.mfFramePos[miNextFrameNum, indexPos, 2]);

                    p2 = new Vector3(md2.mfNormal[miFrameNum, indexPos, 0], md2.mfNormal[miFrameNum, indexPos, 1],
                                     md2.mfNormal[miFrameNum, indexPos, 2]);

                    p3 = new Vector3(md2.mfNormal[miNextFrameNum, indexPos, 0], md2.mfNormal[miNextFrameNum, indexPos, 1],
                                     md2.mfNormal[miNextFrameNum, indexPos, 2]);

                    vPos = (p0 + (p1 - p0) * fTime);

                    vInterpNormal = (p2 + (p3 - p2) * fTime);

                    // iCurTriangle counts vertices, not triangles, and ends at three times the
                    // face count.
                    modelVerts[iCurTriangle++] = new VertexPositionNormalTexture(vPos, vInterpNormal, vUV);
                }
            }
            // Unbinds stream 0, which Draw leaves pointing at vb, so the buffer is not set on the
            // device while SetData writes it.
            Engine.GraphicsDevice.Vertices[0].SetSource(null, 0, 0);
            vb.SetData(modelVerts);
            this.verticesCount = iCurTriangle;

            // Vertices were built from the state before this advance, so the new timing shows on
            // the next update.
            AdvanceFrame(gameTime);
        }

        internal override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            UpdateModel(gameTime);
        }

        internal override void LoadContent()
        {
            Effect = Engine.Content.Load<Effect>(@"Effects\MD2Effect");
            Effect.CurrentTechnique = Effect.Techniques["main"];
            LoadModel(modelName, modelSkin);
        }

        public override int Draw(GameTime gameTime, LightInfo lightInfo)
        {
            Matrix scaleDown = Matrix.Identity;
            // World is scale, then a Y rotation taking angleRotation.Y as radians, then
            // translation; the Rotation quaternion is not applied here.
            scaleDown = this.ScaleMatrix * Matrix.CreateRotationY(angleRotation.Y) * Matrix.CreateTranslation(this.nodePosition);

            // Back-face culling is off for this draw and afterwards is set to counter-clockwise
            // culling rather than to the earlier state.
            Engine.GraphicsDevice.RenderState.CullMode = CullMode.None;
            Engine.GraphicsDevice.VertexDeclaration = vxDeclaration;

            Effect.Begin();
            Effect.Parameters["gWorld"].SetValue(scaleDown);
            Effect.Parameters["gView"].SetValue(Engine.Camera.View);
            Effect.Parameters["gProjection"].SetValue(Engine.Camera.Projection);
            Effect.Parameters["md2Texture"].SetValue(mTexMd2);

            foreach (EffectPass pass in Effect.CurrentTechnique.Passes)
            {
                pass.Begin();
                Engine.GraphicsDevice.Vertices[0].SetSource(vb, 0, VertexPositionNormalTexture.SizeInBytes);
                // Draws miNumFaces triangles from the three-vertices-per-face buffer filled in
                // UpdateModel.
                Engine.GraphicsDevice.DrawPrimitives(PrimitiveType.TriangleList, 0, miNumFaces);
                pass.End();
            }
            Effect.End();

            Engine.GraphicsDevice.RenderState.CullMode = CullMode.CullCounterClockwiseFace;
            return miNumFaces;
        }

        internal override void Initialize()
        {
            base.Initialize();
            AnimationSpeed = 5.0f;
            // SetAnimation reads md2, so LoadContent must have loaded the model before this runs.
            SetAnimation(1);

            vxDeclaration = new VertexDeclaration(Engine.GraphicsDevice, VertexPositionNormalTexture.VertexElements);
            modelVerts = new VertexPositionNormalTexture[md2.miNumFaces * 3];
            // Sized for three vertices per face and refilled in full on every update.
            vb = new DynamicVertexBuffer(Engine.GraphicsDevice, VertexPositionNormalTexture.SizeInBytes * modelVerts.Length,
                                         BufferUsage.WriteOnly | BufferUsage.Points);
        }
    }
}
