/*
 * Checks that PostProcessingController.Instance.HasDifferentGridDomain returns true when four
 * interpolation settings do not all share one extent. SetUp builds four 10 by 10 node grids that
 * differ only in MaxX: is1 spans 0 to 100, while is2, is3 and is4 span 0 to 101. Each test passes
 * the same four settings in a different order, so the odd grid sits in a different argument
 * position each time.
 */
using System;
using csUnit;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.postprocessing.test
{
    [TestFixture]
    public class PostProcessingTest
    {
        private InterpolationSettings is1, is2, is3, is4;

        public PostProcessingTest()
        {
            
        }

        [SetUp]
        public void SetUp()
        {
            // is1 is the only setting with MaxX 100; the other three repeat one shared extent, so
            // each test covers one mismatched grid among three matching ones.
            is1 = new InterpolationSettings();
            is1.XNodes = 10;
            is1.YNodes = 10;
            is1.MaxX = 100;
            is1.MinX = 0;
            is1.MaxY = 100;
            is1.MinY = 0;

            is2 = new InterpolationSettings();
            is2.XNodes = 10;
            is2.YNodes = 10;
            is2.MaxX = 101;
            is2.MinX = 0;
            is2.MaxY = 100;
            is2.MinY = 0;

            is3 = new InterpolationSettings();
            is3.XNodes = 10;
            is3.YNodes = 10;
            is3.MaxX = 101;
            is3.MinX = 0;
            is3.MaxY = 100;
            is3.MinY = 0;

            is4 = new InterpolationSettings();
            is4.XNodes = 10;
            is4.YNodes = 10;
            is4.MaxX = 101;
            is4.MinX = 0;
            is4.MaxY = 100;
            is4.MinY = 0;
        }

        [TestAttribute]
        public void TestHasDifferentGridDomain1()
        {
            bool result = PostProcessingController.Instance.HasDifferentGridDomain(is1, is2, is3, is4);
            Assert.Equals(true, result);
        }

        [TestAttribute]
        public void TestHasDifferentGridDomain2()
        {
            bool result = PostProcessingController.Instance.HasDifferentGridDomain(is4, is2, is3, is1);
            Assert.Equals(true, result);
        }

        [TestAttribute]
        public void TestHasDifferentGridDomain3()
        {
            bool result = PostProcessingController.Instance.HasDifferentGridDomain(is1, is4, is3, is2);
            Assert.Equals(true, result);
        }

        [TestAttribute]
        public void TestHasDifferentGridDomain4()
        {
            bool result = PostProcessingController.Instance.HasDifferentGridDomain(is4, is2, is1, is3);
            Assert.Equals(true, result);
        }

        [TearDown]
        public void TearDown()
        {
            // Clearing the fields after each test means every test works only on the fresh objects
            // built by SetUp.
            is1 = null;
            is2 = null;
            is3 = null;
            is4 = null;
        }
    }
}
