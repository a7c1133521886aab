/*
 * Points tests at one named server defined in a TestServers folder beside the test binaries; tests
 * run serially because Connect changes process-wide state.
 */
using System;
using System.IO;
using CodePlex.Vertigo.TeamFoundation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CodePlex.Vertigo.Tests
{
    /// <summary>
    /// Every test connects to this server, held in TestServers/TestServer.xml.
    /// </summary>
    internal static class TestServer
    {
        public const string Item = "$/Proj/Src/App.cs";
        /// <summary>
        /// Based on the binaries' directory, not the working directory.
        /// </summary>
        public static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestServers");

        public static void Connect()
        {
            Environment.SetEnvironmentVariable("TFS_SERVERS", Folder);
            TFSContext.SetTFSServer("TestServer");
        }
    }
}
