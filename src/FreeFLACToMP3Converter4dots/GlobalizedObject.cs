/*
 * Lets a property grid show localized property names. GlobalizedObject implements
 * ICustomTypeDescriptor and passes most queries to default TypeDescriptor handling. It wraps each
 * property of its runtime type, including those added by derived classes, in a
 * GlobalizedPropertyDescriptor. That wrapper forwards value access, reset and type queries to the
 * original descriptor. It replaces only the display name, using the key from a
 * GlobalizedPropertyAttribute when present and passing it through Resources.Localizer.Translate.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Resources.Tools;
    using System.Reflection;

    /// <summary>
    /// Marks a property whose display name is looked up in the localized strings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property,AllowMultiple=false,Inherited=true)]
    public class GlobalizedPropertyAttribute: Attribute
    {
        /// <summary>
        /// All three values default to empty strings. The descriptor treats an empty Name as no
        /// key, and only Name is read by the code here.
        /// </summary>
        private string resourceName = "";
        private string resourceDescription = "";
        private string resourceTable = "";

        /// <summary>
        /// The globalized property attribute.
        /// </summary>
        /// <param name="name">The key used to look up the localized display name.</param>
        public GlobalizedPropertyAttribute(string name)
        {
            resourceName = name;
        }

		/// <summary>
		/// Key used to look up the localized display name.
		/// </summary>
        public string Name
        {
            set
            {
                resourceName =value;
            }
            get
            {
                return resourceName;
            }
        }

        public string Description
        {
            set
            {
                resourceDescription=value;
            }
            get
            {
                return resourceDescription;
            }
        }

        public string Table
        {
            set
            {
                resourceTable = value;
            }
            get
            {
                return resourceTable;
            }
        }

    }

    /// <summary>
    /// Wraps a property descriptor and supplies its localized display name.
    /// </summary>
    public class GlobalizedPropertyDescriptor : PropertyDescriptor
    {
        private PropertyDescriptor basePropertyDescriptor;
        private string localizedName = "";

        /// <summary>
        /// The base constructor copies the name and attributes. Every behaviour is then forwarded
        /// to the kept reference.
        /// </summary>
        public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor) : base(basePropertyDescriptor)
        {
            this.basePropertyDescriptor = basePropertyDescriptor;
        }

        public override bool CanResetValue(object component)
        {
            return basePropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get
            {
                return basePropertyDescriptor.ComponentType;
            }
        }

        public override string DisplayName
        {
            get
            {
                string displayName = "";

                // Matching is by exact type, so an attribute class derived from
                // GlobalizedPropertyAttribute is ignored.
                foreach (Attribute attribute in basePropertyDescriptor.Attributes)
                {
                    if (attribute.GetType().Equals(typeof(GlobalizedPropertyAttribute)))
                    {
                        displayName = ((GlobalizedPropertyAttribute)attribute).Name;
                    }
                }

                // With no attribute, or an empty Name, the plain display name itself becomes the
                // lookup key.
                if (displayName.Length == 0)
                    displayName = basePropertyDescriptor.DisplayName;

                string localized = Resources.Localizer.Translate(displayName);
                // A null translation falls back to the untranslated display name, not to the
                // attribute's key. For example, a property Rate marked with key "K" shows as
                // "Rate" if "K" has no translation. The name is recomputed on every read, so a
                // language change shows up on the next grid refresh.
                localizedName = localized != null ? localized : basePropertyDescriptor.DisplayName;
                return localizedName;
            }
        }

        public override string Description
        {
            get
            {
                // Always empty, so the grid's help pane shows no text, whatever Description
                // attributes the property carries.
                return "";
            }
        }

        public override object GetValue(object component)
        {
            return basePropertyDescriptor.GetValue(component);
        }

        public override bool IsReadOnly
        {
            get
            {
                return basePropertyDescriptor.IsReadOnly;
            }
        }

        public override string Name
        {
            get
            {
                return basePropertyDescriptor.Name;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return basePropertyDescriptor.PropertyType;
            }
        }

        public override void ResetValue(object component)
        {
            basePropertyDescriptor.ResetValue(component);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return basePropertyDescriptor.ShouldSerializeValue(component);
        }

        public override void SetValue(object component, object value)
        {
            basePropertyDescriptor.SetValue(component, value);
        }
    }

    /// <summary>
    /// A custom ICustomTypeDescriptor that exposes its properties with localized display names.
    /// </summary>
    public class GlobalizedObject : ICustomTypeDescriptor
    {
        /// <summary>
        /// Null until the first GetProperties call. After that it is kept for the object's
        /// lifetime.
        /// </summary>
        private PropertyDescriptorCollection globalizedProps;

        public GlobalizedObject()
        {
        }

        public string GetClassName()
        {
            // Passing true (noCustomTypeDesc) makes TypeDescriptor use plain reflection. It would
            // otherwise call back into this ICustomTypeDescriptor and recurse.
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Whichever overload runs first fills the cache. Later calls of either overload return
            // that same collection, whatever attribute filter they pass.
            if (globalizedProps == null)
            {
                PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(this, attributes, true);
                // A collection built from null starts empty and is not read-only, so Add can fill
                // it.
                globalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in baseProps)
                {
                    globalizedProps.Add(new GlobalizedPropertyDescriptor(oProp));
                }
            }
            return globalizedProps;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            if (globalizedProps == null)
            {
                PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(this, true);
                globalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in baseProps)
                {
                    globalizedProps.Add(new GlobalizedPropertyDescriptor(oProp));
                }
            }
            return globalizedProps;
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Each descriptor's owner is this object, so the grid reads and writes values on it.
            return this;
        }
    }
}
