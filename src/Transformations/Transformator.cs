using System;
using System.Linq;
using System.Drawing;
using FED.Transformations.Upper;
using FED.Transformations.Middle;
using FED.Transformations.Inner;

namespace FED.Transformations
{
    /// <summary>
    /// Runs the upper, middle and inner stages in order and relays their Ask and Info events to
    /// static subscribers.
    /// </summary>
    public static class Transformator
    {
        public delegate String AskEventDelegate(String description, String defaultValue);
        public static event AskEventDelegate AskEvent;

        public delegate void InfoEventDelegate(String info);
        public static event InfoEventDelegate InfoEvent;

        public static Image DoTransformation(Image image, Upper._Base upperT, Middle._Base middleT, FED.Transformations.Inner._Base inT)
        {
            // Handlers are added on every call and never removed.
            Register(upperT);
            Register(middleT);
            Register(inT);

            //Upper part of the engine - from image to data array.
            item_InfoEvent("Analysing image");
            byte[] upper = upperT.DoForward(image);

            //Middle part of the engine - from byte array to double array and back to byte array.
            item_InfoEvent("Extracting image info");
            double[] support = middleT.DoForward(upper);

            //Inner part of the engine - from double array to double array (with FTransforms).
            item_InfoEvent("Edge calculation");
            // Sizes come from the source image; every stage array holds width * height values in
            // row-major order.
            double[] edge = inT.Do(support, image.Width, image.Height);

            item_InfoEvent("Edge normalization");
            // The middle stage's inverse runs on the inner result, not on its own forward output.
            upper = middleT.DoInverse(edge);

            //Upper part of the engine - from byte array to image.
            item_InfoEvent("Restoring image");
            Image ret = upperT.DoInverse(upper, image.Width, image.Height);
            return ret;
        }

        private static void Register(_Base item)
        {
            item.AskEvent += new _Base.AskEventDelegate(item_AskEvent);
            item.InfoEvent += new _Base.InfoEventDelegate(item_InfoEvent);
        }

        #region Eventhandlers
        static void item_InfoEvent(string info)
        {
            // Raising an event that has no subscribers would throw, hence the null check.
            if (InfoEvent != null)
            {
                InfoEvent(info);
            }
        }

        /// <summary>
        /// Returns null when nobody subscribes to AskEvent.
        /// </summary>
        static string item_AskEvent(string description, string defaultValue)
        {
            string o = null;
            if (AskEvent != null)
            {
                o = AskEvent(description, defaultValue);
            }
            return o;
        } 
        #endregion
    }
}
