/*
 * Tests the edge-detection pipeline end to end on a small step picture, and each kind of part on
 * its own. Transformator's events are static and shared by all tests, so parallel runs are
 * disabled. Each test instance subscribes its Answer handler in the constructor and removes it in
 * Dispose. Answer records every default it is offered and returns the answer field, so a test can
 * change the reply between runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using FED.Transformations;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FED.Tests
{
    public class EngineTests : IDisposable
    {
        private readonly List<string> questions = new List<string>();
        private string answer = "4";

        public EngineTests()
        {
            Transformator.AskEvent += Answer;
        }

        public void Dispose()
        {
            Transformator.AskEvent -= Answer;
        }

        private string Answer(string description, string defaultValue)
        {
            questions.Add(defaultValue);
            return answer;
        }

        private static T Part<T>(string name)
        {
            // Looks a part up by its kind and displayed Name, as the main window does.
            return (T)Importer.GetInstanceTypeByPropertyValue(typeof(T), "Name", name);
        }

        /// <summary>
        /// 16 x 16 picture: dark top half, light bottom half.
        /// </summary>
        private static Bitmap Step()
        {
            Bitmap image = new Bitmap(16, 16);
            for (int row = 0; row < 16; row++)
            {
                for (int col = 0; col < 16; col++)
                {
                    image.SetPixel(col, row, row < 8 ? Color.FromArgb(40, 40, 40) : Color.FromArgb(200, 200, 200));
                }
            }
            return image;
        }

        private static byte[] Detect(string inner)
        {
            Image result = Transformator.DoTransformation(Step(),
                Part<Transformations.Upper._Base>("Grayscale"),
                Part<Transformations.Middle._Base>("Absolute values"),
                Part<Transformations.Inner._Base>(inner));
            // The result must keep the 16 x 16 size of the input.
            Assert.Equal(new Size(16, 16), result.Size);
            return ImageToArrayProcessor.GetByteArrayFromGrayscaledImage(result);
        }

        private static int RowSum(byte[] pixels, int row)
        {
            int sum = 0;
            for (int col = 0; col < 16; col++)
            {
                sum += pixels[row * 16 + col];
            }
            return sum;
        }

        [Theory]
        [InlineData("(orig-trans) 1D (rows)")]
        [InlineData("(orig-trans) 2D")]
        public void InnerPartFindsTheEdgeOfAStep(string inner)
        {
            byte[] pixels = Detect(inner);

            // Rows 0-2 and 13-15 are at least five rows away from the dark/light boundary between
            // rows 7 and 8, so they must hold no edge, while the two rows touching the boundary
            // must.
            foreach (int far in new int[] { 0, 1, 2, 13, 14, 15 })
            {
                Assert.Equal(0, RowSum(pixels, far));
            }
            Assert.True(RowSum(pixels, 7) > 0);
            Assert.True(RowSum(pixels, 8) > 0);
        }

        [Fact]
        public void PointsPerBaseAreAskedWithFourAsDefault()
        {
            // The handler answers "4" here, which gives the reference picture.
            byte[] four = Detect("(orig-trans) 1D (rows)");
            answer = "8";
            Assert.NotEqual(four, Detect("(orig-trans) 1D (rows)"));
            answer = null;
            // A null answer and text that is not a whole number both give the same picture as 4,
            // so the default is used.
            Assert.Equal(four, Detect("(orig-trans) 1D (rows)"));
            answer = "not a number";
            Assert.Equal(four, Detect("(orig-trans) 1D (rows)"));
            // Each of the four runs asks exactly once, and the default offered stays 4 even after
            // 8 was answered.
            Assert.Equal(new string[] { "4", "4", "4", "4" }, questions);
        }

        [Fact]
        public void ProgressIsToldInOrder()
        {
            List<string> messages = new List<string>();
            Transformator.InfoEventDelegate tell = info => messages.Add(info);
            Transformator.InfoEvent += tell;
            Detect("(orig-trans) 2D");
            // Removed before the asserts, so no other test appends to this list.
            Transformator.InfoEvent -= tell;

            // The inner lines carry the prefix that Inner._Base adds to each message.
            Assert.Equal(new string[] { "Analysing image", "Extracting image info", "Edge calculation",
                " ... (inner) - Forward calculation", " ... (inner) - Inverse calculation", " ... (inner) - Difference calculation",
                "Edge normalization", "Restoring image" }, messages);
        }

        [Theory]
        [InlineData(typeof(Transformations.Upper._Base), "Grayscale|RGB-mean|Y (from YUV)")]
        [InlineData(typeof(Transformations.Middle._Base), "Absolute values|Edges squares|Full interval covered|Full interval covered by squares")]
        [InlineData(typeof(Transformations.Inner._Base), "(orig-trans) 1D (rows)|(orig-trans) 2D")]
        public void ImporterListsTheNamesOfOneKind(Type kind, string names)
        {
            List<string> found = Importer.GetTypesFromAssembly(kind, "Name");
            // Sorted ordinally, so the check doesn't depend on the order in which the types are
            // found.
            found.Sort(StringComparer.Ordinal);
            Assert.Equal(names.Split('|'), found);
        }

        [Theory]
        [InlineData("Grayscale", 100)]
        [InlineData("RGB-mean", 100)]
        [InlineData("Y (from YUV)", 118)]
        public void UpperPartGivesOneBytePerPixel(string name, byte expected)
        {
            // One pixel with R 200, G 100 and B 0; its mean is (200 + 100 + 0) / 3 = 100.
            Bitmap image = new Bitmap(1, 1);
            image.SetPixel(0, 0, Color.FromArgb(200, 100, 0));
            Assert.Equal(new byte[] { expected }, Part<Transformations.Upper._Base>(name).DoForward(image));
        }

        [Theory]
        [InlineData("Absolute values", new byte[] { 8, 4, 0 })]
        [InlineData("Full interval covered", new byte[] { 255, 127, 0 })]
        [InlineData("Full interval covered by squares", new byte[] { 255, 63, 0 })]
        [InlineData("Edges squares", new byte[] { 64, 16, 0 })]
        public void MiddlePartNormalisesTheEdges(string name, byte[] expected)
        {
            // From -8, 4, 0 the expected bytes fit these steps: magnitudes 8, 4, 0; squares 64,
            // 16, 0; scaled so the largest becomes 255, 4 becomes 4 * 255 / 8 = 127.5, kept as
            // 127, and 16 becomes 16 * 255 / 64 = 63.75, kept as 63.
            Assert.Equal(expected, Part<Transformations.Middle._Base>(name).DoInverse(new double[] { -8, 4, 0 }));
        }
    }
}
