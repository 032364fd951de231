/*
 * Loads Quake II MD2 models through the XNA content pipeline. MD2ModelReader checks the header,
 * then seeks to the texture-coordinate, triangle and frame sections by their offsets. It turns
 * each frame's packed byte vertices into floats using that frame's scale and translation, and all
 * frames share one face array and one texture-coordinate array. The MD2Model constructor copies
 * these CFrame objects into multidimensional arrays indexed by frame, and splits the frame
 * sequence into animations by name. The model takes every array size from the first frame, which
 * works for frames from the reader because each one gets the header's counts.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace Titanium.XnaGameEngine.Loaders
{
    /// <summary>
    /// A Quake II (MD2) keyframe model: per frame, the decoded vertex positions and normals, the
    /// texture coordinates and the faces, with the frames grouped into animations by name.
    /// </summary>
    public class MD2Model
    {
        public int miSize;                  // number of frames
        public int miNumFaces;
        public int miNumAnim;
        public int[] miStartFrame;          // first frame of each animation
        public int[] miEndFrame;            // one past the last frame of each animation
        public int[, ,] miPosIndex;         // [frame, face, corner]: vertex of the corner
        public int[, ,] miFrameUVIndex;     // [frame, face, corner]: texture coordinate of the corner
        /// <summary>
        /// Filled per frame from each frame's own coordinates. Frames from the reader share one
        /// array, so every frame ends up holding the same values.
        /// </summary>
        public float[, ,] mfUV;             // [frame, uv, 0..1]
        public float[, ,] mfFramePos;       // [frame, vertex, 0..2]
        public float[, ,] mfNormal;         // [frame, vertex, 0..2]

        /// <summary>
        /// The format's 162 vertex normals; each packed vertex carries an index into this table.
        /// </summary>
        internal static readonly float[,] Normals =
        {
            { -0.525731f, 0f, 0.850651f }, { -0.442863f, 0.238856f, 0.864188f }, { -0.295242f, 0f, 0.955423f },
            { -0.309017f, 0.5f, 0.809017f }, { -0.16246f, 0.262866f, 0.951056f }, { 0f, 0f, 1f },
            { 0f, 0.850651f, 0.525731f }, { -0.147621f, 0.716567f, 0.681718f }, { 0.147621f, 0.716567f, 0.681718f },
            { 0f, 0.525731f, 0.850651f }, { 0.309017f, 0.5f, 0.809017f }, { 0.525731f, 0f, 0.850651f },
            { 0.295242f, 0f, 0.955423f }, { 0.442863f, 0.238856f, 0.864188f }, { 0.16246f, 0.262866f, 0.951056f },
            { -0.681718f, 0.147621f, 0.716567f }, { -0.809017f, 0.309017f, 0.5f }, { -0.587785f, 0.425325f, 0.688191f },
            { -0.850651f, 0.525731f, 0f }, { -0.864188f, 0.442863f, 0.238856f }, { -0.716567f, 0.681718f, 0.147621f },
            { -0.688191f, 0.587785f, 0.425325f }, { -0.5f, 0.809017f, 0.309017f }, { -0.238856f, 0.864188f, 0.442863f },
            { -0.425325f, 0.688191f, 0.587785f }, { -0.716567f, 0.681718f, -0.147621f }, { -0.5f, 0.809017f, -0.309017f },
            { -0.525731f, 0.850651f, 0f }, { 0f, 0.850651f, -0.525731f }, { -0.238856f, 0.864188f, -0.442863f },
            { 0f, 0.955423f, -0.295242f }, { -0.262866f, 0.951056f, -0.16246f }, { 0f, 1f, 0f },
            { 0f, 0.955423f, 0.295242f }, { -0.262866f, 0.951056f, 0.16246f }, { 0.238856f, 0.864188f, 0.442863f },
            { 0.262866f, 0.951056f, 0.16246f }, { 0.5f, 0.809017f, 0.309017f }, { 0.238856f, 0.864188f, -0.442863f },
            { 0.262866f, 0.951056f, -0.16246f }, { 0.5f, 0.809017f, -0.309017f }, { 0.850651f, 0.525731f, 0f },
            { 0.716567f, 0.681718f, 0.147621f }, { 0.716567f, 0.681718f, -0.147621f }, { 0.525731f, 0.850651f, 0f },
            { 0.425325f, 0.688191f, 0.587785f }, { 0.864188f, 0.442863f, 0.238856f }, { 0.688191f, 0.587785f, 0.425325f },
            { 0.809017f, 0.309017f, 0.5f }, { 0.681718f, 0.147621f, 0.716567f }, { 0.587785f, 0.425325f, 0.688191f },
            { 0.955423f, 0.295242f, 0f }, { 1f, 0f, 0f }, { 0.951056f, 0.16246f, 0.262866f },
            { 0.850651f, -0.525731f, 0f }, { 0.955423f, -0.295242f, 0f }, { 0.864188f, -0.442863f, 0.238856f },
            { 0.951056f, -0.16246f, 0.262866f }, { 0.809017f, -0.309017f, 0.5f }, { 0.681718f, -0.147621f, 0.716567f },
            { 0.850651f, 0f, 0.525731f }, { 0.864188f, 0.442863f, -0.238856f }, { 0.809017f, 0.309017f, -0.5f },
            { 0.951056f, 0.16246f, -0.262866f }, { 0.525731f, 0f, -0.850651f }, { 0.681718f, 0.147621f, -0.716567f },
            { 0.681718f, -0.147621f, -0.716567f }, { 0.850651f, 0f, -0.525731f }, { 0.809017f, -0.309017f, -0.5f },
            { 0.864188f, -0.442863f, -0.238856f }, { 0.951056f, -0.16246f, -0.262866f }, { 0.147621f, 0.716567f, -0.681718f },
            { 0.309017f, 0.5f, -0.809017f }, { 0.425325f, 0.688191f, -0.587785f }, { 0.442863f, 0.238856f, -0.864188f },
            { 0.587785f, 0.425325f, -0.688191f }, { 0.688191f, 0.587785f, -0.425325f }, { -0.147621f, 0.716567f, -0.681718f },
            { -0.309017f, 0.5f, -0.809017f }, { 0f, 0.525731f, -0.850651f }, { -0.525731f, 0f, -0.850651f },
            { -0.442863f, 0.238856f, -0.864188f }, { -0.295242f, 0f, -0.955423f }, { -0.16246f, 0.262866f, -0.951056f },
            { 0f, 0f, -1f }, { 0.295242f, 0f, -0.955423f }, { 0.16246f, 0.262866f, -0.951056f },
            { -0.442863f, -0.238856f, -0.864188f }, { -0.309017f, -0.5f, -0.809017f }, { -0.16246f, -0.262866f, -0.951056f },
            { 0f, -0.850651f, -0.525731f }, { -0.147621f, -0.716567f, -0.681718f }, { 0.147621f, -0.716567f, -0.681718f },
            { 0f, -0.525731f, -0.850651f }, { 0.309017f, -0.5f, -0.809017f }, { 0.442863f, -0.238856f, -0.864188f },
            { 0.16246f, -0.262866f, -0.951056f }, { 0.238856f, -0.864188f, -0.442863f }, { 0.5f, -0.809017f, -0.309017f },
            { 0.425325f, -0.688191f, -0.587785f }, { 0.716567f, -0.681718f, -0.147621f }, { 0.688191f, -0.587785f, -0.425325f },
            { 0.587785f, -0.425325f, -0.688191f }, { 0f, -0.955423f, -0.295242f }, { 0f, -1f, 0f },
            { 0.262866f, -0.951056f, -0.16246f }, { 0f, -0.850651f, 0.525731f }, { 0f, -0.955423f, 0.295242f },
            { 0.238856f, -0.864188f, 0.442863f }, { 0.262866f, -0.951056f, 0.16246f }, { 0.5f, -0.809017f, 0.309017f },
            { 0.716567f, -0.681718f, 0.147621f }, { 0.525731f, -0.850651f, 0f }, { -0.238856f, -0.864188f, -0.442863f },
            { -0.5f, -0.809017f, -0.309017f }, { -0.262866f, -0.951056f, -0.16246f }, { -0.850651f, -0.525731f, 0f },
            { -0.716567f, -0.681718f, -0.147621f }, { -0.716567f, -0.681718f, 0.147621f }, { -0.525731f, -0.850651f, 0f },
            { -0.5f, -0.809017f, 0.309017f }, { -0.238856f, -0.864188f, 0.442863f }, { -0.262866f, -0.951056f, 0.16246f },
            { -0.864188f, -0.442863f, 0.238856f }, { -0.809017f, -0.309017f, 0.5f }, { -0.688191f, -0.587785f, 0.425325f },
            { -0.681718f, -0.147621f, 0.716567f }, { -0.442863f, -0.238856f, 0.864188f }, { -0.587785f, -0.425325f, 0.688191f },
            { -0.309017f, -0.5f, 0.809017f }, { -0.147621f, -0.716567f, 0.681718f }, { -0.425325f, -0.688191f, 0.587785f },
            { -0.16246f, -0.262866f, 0.951056f }, { 0.442863f, -0.238856f, 0.864188f }, { 0.16246f, -0.262866f, 0.951056f },
            { 0.309017f, -0.5f, 0.809017f }, { 0.147621f, -0.716567f, 0.681718f }, { 0f, -0.525731f, 0.850651f },
            { 0.425325f, -0.688191f, 0.587785f }, { 0.587785f, -0.425325f, 0.688191f }, { 0.688191f, -0.587785f, 0.425325f },
            { -0.955423f, 0.295242f, 0f }, { -0.951056f, 0.16246f, 0.262866f }, { -1f, 0f, 0f },
            { -0.850651f, 0f, 0.525731f }, { -0.955423f, -0.295242f, 0f }, { -0.951056f, -0.16246f, 0.262866f },
            { -0.864188f, 0.442863f, -0.238856f }, { -0.951056f, 0.16246f, -0.262866f }, { -0.809017f, 0.309017f, -0.5f },
            { -0.864188f, -0.442863f, -0.238856f }, { -0.951056f, -0.16246f, -0.262866f }, { -0.809017f, -0.309017f, -0.5f },
            { -0.681718f, 0.147621f, -0.716567f }, { -0.681718f, -0.147621f, -0.716567f }, { -0.850651f, 0f, -0.525731f },
            { -0.688191f, 0.587785f, -0.425325f }, { -0.587785f, 0.425325f, -0.688191f }, { -0.425325f, 0.688191f, -0.587785f },
            { -0.425325f, -0.688191f, -0.587785f }, { -0.587785f, -0.425325f, -0.688191f }, { -0.688191f, -0.587785f, -0.425325f },
        };

        /// <summary>
        /// Copies the frames into the model's arrays. Consecutive frames whose names are equal
        /// once their trailing digits are removed (stand01, stand02...) form one animation.
        /// </summary>
        internal MD2Model(CFrame[] frames, string[] frameNames)
        {
            // An empty frames array throws here, because frame 0 supplies the counts for every
            // array.
            miSize = frames.Length;
            miNumFaces = frames[0].numFaces;
            miPosIndex = new int[miSize, miNumFaces, 3];
            miFrameUVIndex = new int[miSize, miNumFaces, 3];
            // These arrays are sized from frame 0, so a later frame with more texture coordinates,
            // vertices or faces would index past their bounds.
            mfUV = new float[miSize, frames[0].numTexVertex, 2];
            mfFramePos = new float[miSize, frames[0].numVerts, 3];
            mfNormal = new float[miSize, frames[0].numVerts, 3];

            // Parallel lists: starts[k] and ends[k] bound animation k, and ends are exclusive.
            List<int> starts = new List<int>();
            List<int> ends = new List<int>();
            // A null never equals a trimmed name, so frame 0 always opens the first animation.
            string lastName = null;
            for (int f = 0; f < miSize; f++)
            {
                CFrame frame = frames[f];
                for (int i = 0; i < frame.numFaces; i++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        miPosIndex[f, i, c] = frame.Face[i].posIndex[c];
                        miFrameUVIndex[f, i, c] = frame.Face[i].uvIndex[c];
                    }
                }
                for (int i = 0; i < frame.numTexVertex; i++)
                {
                    mfUV[f, i, 0] = frame.v2UV[i].X;
                    mfUV[f, i, 1] = frame.v2UV[i].Y;
                }
                for (int i = 0; i < frame.numVerts; i++)
                {
                    mfFramePos[f, i, 0] = frame.fVert[i, 0];
                    mfFramePos[f, i, 1] = frame.fVert[i, 1];
                    mfFramePos[f, i, 2] = frame.fVert[i, 2];
                    mfNormal[f, i, 0] = frame.v3Norm[i].X;
                    mfNormal[f, i, 1] = frame.v3Norm[i].Y;
                    mfNormal[f, i, 2] = frame.v3Norm[i].Z;
                }

                // Only trailing digits are removed. For example, stand01, stand02, run01 give
                // stand, stand, run, so animation 0 covers frames 0 up to 2 (exclusive) and
                // animation 1 covers frame 2 up to 3. A name made only of digits trims to the
                // empty string.
                string name = frameNames[f].TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                // Only the previous frame's name is compared, so a name that comes back after a
                // different animation opens a new animation instead of extending the earlier one.
                if (name != lastName)
                {
                    starts.Add(f);
                    ends.Add(f + 1);
                    lastName = name;
                }
                else
                    ends[ends.Count - 1] = f + 1;
            }
            // Any non-empty frame list yields at least one animation.
            miNumAnim = starts.Count;
            miStartFrame = starts.ToArray();
            miEndFrame = ends.ToArray();
        }
    }

    /// <summary>
    /// Reads an .md2 file: the header, the texture coordinates (scaled by the skin size), the
    /// triangles and the frames, whose packed vertices are scaled and translated by the frame's
    /// values and whose normals come from the format's table.
    /// </summary>
    public class MD2ModelReader : ContentTypeReader<MD2Model>
    {
        const int MD2_IDENT = ('2' << 24) + ('P' << 16) + ('D' << 8) + 'I';
        const int MD2_VERSION = 8;

        protected override MD2Model Read(ContentReader input, MD2Model existingInstance)
        {
            // The version is read only if the identifier matches. A mismatch in either value
            // throws before anything else is read.
            if (input.ReadInt32() != MD2_IDENT || input.ReadInt32() != MD2_VERSION)
                throw new InvalidDataException("Not an MD2 (IDP2 version 8) model.");
            // The header fields are 32-bit ints in a fixed order, so each one must be read to
            // reach the next.
            int skinWidth = input.ReadInt32();
            int skinHeight = input.ReadInt32();
            int frameSize = input.ReadInt32();
            int numSkins = input.ReadInt32();
            int numVerts = input.ReadInt32();
            int numTexVertex = input.ReadInt32();
            int numFaces = input.ReadInt32();
            int numGlCommands = input.ReadInt32();
            int numFrames = input.ReadInt32();
            int offsetSkins = input.ReadInt32();
            int offsetTexVertex = input.ReadInt32();
            int offsetFaces = input.ReadInt32();
            int offsetFrames = input.ReadInt32();

            // Texture coordinates are signed 16-bit pixel positions divided by the skin size: s
            // 128 on a 256-wide skin gives 0.5. The division is done in float, so a zero skin size
            // gives infinity or NaN instead of an exception.
            Vector2[] uv = new Vector2[numTexVertex];
            // Sections are found by their absolute offsets from the start of the stream, so their
            // order in the file does not matter.
            input.BaseStream.Seek(offsetTexVertex, SeekOrigin.Begin);
            for (int i = 0; i < numTexVertex; i++)
                uv[i] = new Vector2((float)input.ReadInt16() / skinWidth, (float)input.ReadInt16() / skinHeight);

            CFace[] faces = new CFace[numFaces];
            input.BaseStream.Seek(offsetFaces, SeekOrigin.Begin);
            for (int i = 0; i < numFaces; i++)
            {
                faces[i] = new CFace();
                // Each triangle is three vertex indices followed by three texture-coordinate
                // indices, all unsigned 16-bit.
                for (int c = 0; c < 3; c++)
                    faces[i].posIndex[c] = input.ReadUInt16();
                for (int c = 0; c < 3; c++)
                    faces[i].uvIndex[c] = input.ReadUInt16();
            }

            CFrame[] frames = new CFrame[numFrames];
            string[] names = new string[numFrames];
            for (int f = 0; f < numFrames; f++)
            {
                // Each frame starts at offsetFrames plus f times the header's frame size; with
                // offset 1000 and size 200, frame 3 starts at 1600. Seeking for each frame skips
                // any bytes between frames.
                input.BaseStream.Seek(offsetFrames + f * frameSize, SeekOrigin.Begin);
                Vector3 scale = new Vector3(input.ReadSingle(), input.ReadSingle(), input.ReadSingle());
                Vector3 translate = new Vector3(input.ReadSingle(), input.ReadSingle(), input.ReadSingle());
                // The 16-byte name is cut at its first NUL, and a name that fills all 16 bytes is
                // kept whole.
                names[f] = Encoding.ASCII.GetString(input.ReadBytes(16)).Split('\0')[0];

                CFrame frame = new CFrame();
                frame.numVerts = numVerts;
                frame.numTexVertex = numTexVertex;
                frame.numFaces = numFaces;
                // Every frame gets the same face and texture-coordinate arrays by reference. Only
                // positions and normals are stored per frame.
                frame.Face = faces;
                frame.v2UV = uv;
                frame.fVert = new float[numVerts, 3];
                frame.v3Norm = new Vector3[numVerts];
                for (int i = 0; i < numVerts; i++)
                {
                    // Each vertex is four bytes: x, y and z as unsigned bytes, then an index into
                    // the normals table.
                    byte[] packed = input.ReadBytes(4);
                    // Byte times scale plus translate: byte 128 with scale 0.5 and translate -32
                    // gives 32.
                    frame.fVert[i, 0] = packed[0] * scale.X + translate.X;
                    frame.fVert[i, 1] = packed[1] * scale.Y + translate.Y;
                    frame.fVert[i, 2] = packed[2] * scale.Z + translate.Z;
                    // An index of 162 or more falls outside the table and throws
                    // IndexOutOfRangeException.
                    frame.v3Norm[i] = new Vector3(MD2Model.Normals[packed[3], 0], MD2Model.Normals[packed[3], 1],
                                                  MD2Model.Normals[packed[3], 2]);
                }
                frames[f] = frame;
            }
            // The model copies these frames into its arrays and groups them into animations.
            return new MD2Model(frames, names);
        }
    }
}
