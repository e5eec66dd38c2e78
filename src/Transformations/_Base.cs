using System;

namespace FED.Transformations
{
    public abstract class _Base
    {
        #region Events
        public delegate String AskEventDelegate(String description, String defaultValue);
        public event AskEventDelegate AskEvent;

        public delegate void InfoEventDelegate(String info);
        public event InfoEventDelegate InfoEvent;
        #endregion

        /// <summary>
        /// Name of the transformation, as the user picks it.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Asks the user for a whole number.
        /// </summary>
        /// <param name="description">The question.</param>
        /// <param name="defaultValue">The value offered.</param>
        /// <returns>The answer, or null if there is none (canceled/closed) or it is not a whole number.</returns>
        protected int? Ask(string description, int defaultValue)
        {
            string answer = null;
            if (AskEvent != null)
            {
                // The offered default is passed as text. With no subscriber, answer stays null.
                answer = AskEvent(description, defaultValue.ToString());
            }
            int ret;
            // A null answer makes TryParse return false rather than throw. So cancel, no
            // subscriber, decimals and out-of-range text all give null. The default is not applied
            // here; callers must fall back to it.
            if (Int32.TryParse(answer, out ret))
            {
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Tells the user how the calculation goes.
        /// </summary>
        /// <param name="description">The message.</param>
        protected virtual void Info(string description)
        {
            // Without a subscriber the message is dropped.
            if (InfoEvent != null)
            {
                InfoEvent(description);
            }
        }
    }
}
