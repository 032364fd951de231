/*
 * Runs SimpleDemo for eight frames of scripted input and checks the frame lines it prints: their
 * count, the overlay's statistics, how the camera walks, runs and turns, and the fill mode after
 * F9. Camera reads H, V and the position from a line's text, and Moved compares two such readings.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using TXnaGESimpleDemo;
using Xunit;

namespace Games.Tests
{
    public class DemoTests
    {
        static readonly Regex camera = new Regex(@"rotation H:(\S+) V:(\S+), position: \{X:(\S+) Y:(\S+) Z:(\S+)\}");

        static float[] Camera(string line)
        {
            Match m = camera.Match(line);
            Assert.True(m.Success, line);
            float[] values = new float[5];
            for (int i = 0; i < 5; i++)
                values[i] = float.Parse(m.Groups[i + 1].Value, CultureInfo.InvariantCulture);
            return values;
        }

        /// <summary>
        /// Ground distance from X (index 2) and Z (index 4) only, so a change of height alone gives
        /// 0; from X 0, Z 0 to X 3, Z 4 it is 5.
        /// </summary>
        static float Moved(float[] from, float[] to)
        {
            float dx = to[2] - from[2], dz = to[4] - from[4];
            return (float)System.Math.Sqrt(dx * dx + dz * dz);
        }

        [Fact]
        public void DemoWalksTurnsAndDrawsItsOverlayOneFramePerLine()
        {
            string[] lines;
            using (SimpleDemo demo = new SimpleDemo())
                lines = TestGame.RunGame(demo, "W\nW\nW\nmouse=700,400\nLeftShift W\nF9\nP\n\n");

            Assert.Equal(8, lines.Length);
            Assert.Contains("FPS: ", lines[0]);
            Match stats = Regex.Match(lines[1], @"visible=(\d+) rendered=(\d+), s\.culled=\d+, d\.culled=\d+, triangles: (\d+)");
            Assert.True(int.Parse(stats.Groups[1].Value) > 0 && int.Parse(stats.Groups[2].Value) > 0 && long.Parse(stats.Groups[3].Value) > 0, lines[1]);

            float[] c1 = Camera(lines[0]), c2 = Camera(lines[1]), c3 = Camera(lines[2]), c4 = Camera(lines[3]), c5 = Camera(lines[4]);
            Assert.True(Moved(c1, c2) > 0 && Moved(c2, c3) > 0);
            Assert.True(Moved(c4, c5) > Moved(c2, c3) * 1.5f);       // LeftShift runs
            Assert.Equal(0, Moved(c3, c4));
            Assert.True(c4[0] > c3[0] && c4[1] == c3[1]);              // the mouse turned the camera right
            Assert.Equal(16, c5[3]);                                   // WALK_HEIGHT above the flat terrain
            // The text before the first overlay string ends with the fill mode of the frame's last
            // draw.
            Assert.EndsWith("Solid", lines[4].Split(" | ")[0]);
            Assert.EndsWith("WireFrame", lines[5].Split(" | ")[0]);   // F9
        }
    }
}
