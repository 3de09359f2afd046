using System;

namespace obnoVik.Client.Workflow
{
    /// <summary>
    /// Read by Helper.GetShowCases; it only takes effect on types deriving from BaseControl.
    /// </summary>
    public class ShowCaseAttribute : Attribute
    {
        private readonly string _name;
        private readonly string _category;
        private readonly int _order;
        private readonly bool _isDefault;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowCaseAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the form.</param>
        /// <param name="category">The category.</param>
        /// <param name="order">The order.</param>
        /// <param name="isDefault">Means that this form will be loaded by default.</param>
        public ShowCaseAttribute(string name, string category, int order, bool isDefault = false)
        {
            _name = name;
            _category = category;
            _order = order;
            _isDefault = isDefault;
        }

        /// <summary>
        /// Only one showcase should set this to true; with several, which one opens first is not
        /// settled here.
        /// </summary>
        internal bool IsDefault
        {
            get
            {
                return _isDefault;
            }
        }

        internal int Order
        {
            get
            {
                return _order;
            }
        }

        internal string Category
        {
            get
            {
                return _category;
            }
        }

        internal string Name
        {
            get
            {
                return _name;
            }
        }
    }
}
