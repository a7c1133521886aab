/*
 * Holds one shared instance whose ResString looks up a string by key in the generated Resources
 * class, using Resources.Culture.
 */
namespace CodePlex.Vertigo.Common
{
    using CodePlex.Vertigo.Properties;

    /// <summary>
    /// Gives the assembly's string resources by key.
    /// </summary>
    public sealed class ResourceHandler
    {
        private static readonly ResourceHandler instance = new ResourceHandler();

        private ResourceHandler()
        {
        }

        public static ResourceHandler Instance
        {
            get { return instance; }
        }

        public string ResString(string key)
        {
            // A null Resources.Culture makes the lookup use the thread's current UI culture; a key
            // with no entry gives null rather than an exception.
            return Resources.ResourceManager.GetString(key, Resources.Culture);
        }
    }
}
