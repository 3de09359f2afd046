using System;
using System.Reflection;
using jSLCore.Client.Presentation.BaseControl;

namespace obnoVik.Client.Workflow
{
    /// <summary>
    /// Show Case wrapper (holder) for a single Base Control
    /// </summary>
    public class ShowCase
    {
        /// <summary>
        /// Instantiates new instance of Show Case
        /// </summary>
        /// <param name="type">BaseControl type</param>
        public ShowCase(Type type)
        {
            // GetCustomAttributes returns an empty array for an unmarked type, so indexing [0]
            // throws IndexOutOfRangeException before the null check below; that check only catches
            // a non-ShowCaseAttribute result.
            ShowCaseAttribute att = type.GetCustomAttributes
                (typeof(ShowCaseAttribute), false)[0] as ShowCaseAttribute;

            if (att == null) 
                throw new ArgumentException("The type is not marked with ShowCaseAttribute");
            
            string name = att.Name;
            string category = att.Category;
            int order = att.Order;
            bool isDefault = att.IsDefault;

            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("Provide name for showcase");

            if (string.IsNullOrEmpty(category))
                throw new ArgumentNullException("Provide category for showcase");

            // This null check comes after type has already been dereferenced above, so a null type
            // fails earlier with NullReferenceException.
            if (type == null)
                throw new ArgumentNullException("Provide type for showcase");

            // IsSubclassOf is false for BaseControl itself, so only derived types pass;
            // CreateInstance relies on this for its cast.
            if (!type.IsSubclassOf(typeof (BaseControl)))
                throw new ArgumentException("Type must be a subclass of BaseControl");

            // Only a public parameterless constructor is found; CreateInstance invokes it with no
            // arguments.
            ConstructorInfo constructorInfo = type.GetConstructor(Type.EmptyTypes);

            if (constructorInfo == null) 
                throw new ArgumentException("Type must provide constructor with out of parameters");

            // Fields are assigned only after every check passes, so a constructed ShowCase always
            // has a name, a category and a usable constructor.
            _constructorInfo = constructorInfo;
            _name = name;
            _category = category;
            _order = order;
            _isDefault = isDefault;
        }

        #region Public Properties

        /// <summary>
        /// Gets the 'isDefault' flag for this showcase
        /// </summary>
        public bool IsDefault
        {
            get { return _isDefault; }
        }

        /// <summary>
        /// Gets the order of this showcase
        /// </summary>
        public int Order
        {
            get { return _order; }
        }

        /// <summary>
        /// Gets the category of this showcase
        /// </summary>
        public string Category
        {
            get { return _category; }
        }

        /// <summary>
        /// Gets the name of this showcase
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates BaseControl instance
        /// </summary>
        /// <returns>BaseControl instance</returns>
        public BaseControl CreateInstance()
        {
            // Each call builds a new control; instances are not cached or shared between calls.
            return (BaseControl) _constructorInfo.Invoke(null);
        }

        #endregion

        #region Members

        private readonly string _name;
        private readonly string _category;
        private readonly ConstructorInfo _constructorInfo;
        private readonly int _order;
        private readonly bool _isDefault;

        #endregion
    }
}
