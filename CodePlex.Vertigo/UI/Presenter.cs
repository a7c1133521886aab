namespace CodePlex.Vertigo.UI
{
    using System;
    using CodePlex.Vertigo.Properties;

    /// <summary>
    /// Base for screen presenters; derived classes must override InitializeViewCore.
    /// </summary>
    public class Presenter
    {
        /// <summary>
        /// Initializes the view.
        /// </summary>
        /// <param name="isFirstTime">Indicates whether the owner control is being displayed for the first time or not.</param>
        public void InitializeView(bool isFirstTime)
        {
            InitializeViewCore(isFirstTime);
        }

        protected virtual void InitializeViewCore(bool isFirstTime)
        {
            // Throws when a derived presenter does not override this method, so InitializeView
            // cannot silently do nothing.
            throw new NotSupportedException(Resources.MethodMeantToBeOverridenExceptionMessage);
        }
    }
}
