/*
 * Base presenter: InitializeView forwards to InitializeViewCore, which subclasses must override
 * because the base version throws.
 */
using System;

namespace CodePlex.Vertigo.UI
{
	public class Presenter
	{
		public void InitializeView(bool isFirstTime)
		{
			InitializeViewCore(isFirstTime);
		}

		protected virtual void InitializeViewCore(bool isFirstTime)
		{
			throw new NotSupportedException("This method is meant to be overriden by inherited classes.");
		}
	}
}
