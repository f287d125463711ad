using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Xunit;

// the tests share the service's port, so they run one after another
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleClient.Tests
{
    // Each test hosts the tag library stand-in afresh and drives the client as a user does.
    public class ClientTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this opens a new service object on the
        /// same fixed port every time, which relies on the previous test's Dispose having closed
        /// its host.
        /// </summary>
        private readonly ServiceHost Host = TagLibraryService.TagLibrary.Open();

        public void Dispose()
        {
            Host.Close();
        }

        // runs the client's entry point with these lines typed at its prompts and gives what it printed
        private static string Run(params string[] Lines)
        {
            TextReader In = Console.In;
            TextWriter Out = Console.Out;
            StringWriter Output = new StringWriter();
            Console.SetIn(new StringReader(string.Join("\n", Lines) + "\n"));
            Console.SetOut(Output);
            try
            {
                // An exception from Main arrives wrapped in a TargetInvocationException, and the
                // finally still restores the console.
                typeof(TagLibraryClient).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(In);
                Console.SetOut(Out);
            }
            return Output.ToString();
        }

        [Fact]
        public void AddsATagAndNotABlankOne()
        {
            string Output = Run("", "2", "alpha", "2", "", "");
            Assert.Contains("Tag 'alpha' added", Output);
            Assert.Contains("Tag '' not added", Output);
        }

        [Fact]
        public void ShowsATagsInformationWithItsUsesAndNoneForAnUnknownTag()
        {
            string Output = Run("", "2", "alpha", "2", "alpha", "1", "alpha", "1", "zeta", "");
            Assert.Contains("Tag: alpha", Output);
            Assert.Contains("Usage 2", Output);
            Assert.Contains("unable to retrieve tag information about zeta", Output);
        }

        [Fact]
        public void ShowsTheTagCloudOfTheLastDaysAndTheFaultForANegativeCount()
        {
            string Output = Run("", "2", "alpha", "3", "1", "3", "-2", "");
            Assert.Contains("'Tags' has 1 rows", Output);
            Assert.Contains("alpha 1 ", Output);
            Assert.Contains("is later than EndDate", Output);
        }

        [Fact]
        public void GivesTheTagCloudByName()
        {
            TagLibraryClient Client = new TagLibraryClient(new WSHttpBinding(SecurityMode.None), new EndpointAddress("http://localhost:8080/Calnodor"));
            Client.AddTag("alpha");
            Client.AddTag("beta");
            DataTable Tags = Client.GetTagCloudName("alp").Tables["Tags"];
            Client.Close();
            DataRow Row = Assert.Single(Tags.Rows.Cast<DataRow>());
            // Row values follow the column order Fill sets, Name then Usage; beta has no row
            // because it does not contain "alp", so it counts zero uses.
            Assert.Equal(new object[] { "alpha", 1 }, Row.ItemArray);
        }

        [Fact]
        public void ReportsAWordForANumberAndGoesOnUntilANumberOutsideTheMenu()
        {
            string Output = Run("", "3", "abc", "9");
            // If the error text is missing, IndexOf gives -1 and Substring throws, which fails the
            // test; the asserts below only see what was printed after that error.
            string After = Output.Substring(Output.IndexOf("Error while executing Retrieve the usage of tags by preceding days"));
            Assert.Contains("3: Retrieve the usage of tags by preceding days", After);
            Assert.Contains("Well done! The server object is closed.", After);
        }
    }
}
