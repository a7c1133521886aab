namespace CodePlex.Vertigo.Common
{
    using System;

    /// <summary>
    /// Marks a property that must be given a value of the named type before the object is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredPropertyAttribute : Attribute
    {
        private readonly Type propertyType;

        public RequiredPropertyAttribute(Type propertyType)
        {
            this.propertyType = propertyType;
        }

        public Type PropertyType
        {
            get { return propertyType; }
        }
    }
}
