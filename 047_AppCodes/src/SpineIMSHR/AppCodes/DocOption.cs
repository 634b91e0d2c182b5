/*
 * Stores document option values: three boolean flags, all set true by the constructor, alongside a
 * Size value (default TWO_MB), an int length and a list of extension strings, each exposed through
 * a plain get/set property.
 */
using System.Collections.Generic;

namespace SpineIMSHR.AppCodes
{
    public class DocOption
    {
        public enum Size
        {
            /// <summary>
            /// Starting at 1 makes each later member count up by one, so every value matches its
            /// megabyte number (for example, TEN_MB is 10).
            /// </summary>
            ONE_MB = 1,
            TWO_MB,
            THREE_MB,
            FOUR_MB,
            FIVE_MB,
            SIX_MB,
            SEVEN_MB,
            EIGHT_MB,
            NINE_MB,
            TEN_MB
        };

        public DocOption()
        {
            // DocLength is not set here, so it stays 0, and DocExtensions stays null until a list
            // is assigned.
            ValidateExtension = ValidateSize = ValidateLength = true;
            DocSize = Size.TWO_MB;
        }

        /// <summary>
        /// This bool backs ValidateSize; the chosen size itself is held in _size.
        /// </summary>
        private bool _docSize;
        public bool ValidateSize
        {
            get
            {
                return _docSize;
            }
            set
            {
                _docSize = value;
            }
        }

        private bool _docLength;
        public bool ValidateLength
        {
            get
            {
                return _docLength;
            }
            set
            {
                _docLength = value;
            }
        }

        private bool _docExtension;
        public bool ValidateExtension
        {
            get
            {
                return _docExtension;
            }
            set
            {
                _docExtension = value;
            }
        }

        private Size _size;
        public Size DocSize
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
            }
        }

        private int _maxLength;

        public int DocLength
        {
            get { return _maxLength; }
            set { _maxLength = value; }
        }

        /// <summary>
        /// The setter keeps the caller's list reference, so later changes to that list show through
        /// DocExtensions.
        /// </summary>
        private List<string> _extensions;
        public List<string> DocExtensions
        {
            get
            {
                return _extensions;
            }
            set
            {
                _extensions = value;
            }
        }
    }
}
