/*
 * A console menu that connects to a tag service at a fixed local address over WSHttpBinding with
 * security turned off, then lets the user run the public methods of TestClass by number. Main
 * discovers those methods by reflection, labels each with its Description text, and loops: print
 * the menu, read a number, and pass the chosen method to ExecuteTest. ExecuteTest fills parameters
 * of type TagLibraryClient with the shared client and prompts for every other parameter. Blank,
 * non-numeric or out-of-range input ends the loop, and the client is closed if it is still open.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.ServiceModel;
using System.Data;

namespace SimpleClient
{
    class Program
    {
        static void Main(string[] args)
        {
            // Starts as null so that a failed construction below returns before the client is ever
            // used.
            TagLibraryClient Client = null;
            TestClass Test = new TestClass();
            int Index = 0;
            int Command = 0;
            
            Console.Write("Press <enter> to start the access");
            Console.ReadLine();
            System.ServiceModel.Channels.Binding Binding = new WSHttpBinding(SecurityMode.None);
            EndpointAddress Address = new EndpointAddress("http://localhost:8080/Calnodor");
            try {
                Client = new TagLibraryClient(Binding, Address);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.ReadLine();
                return;
            }

            // DeclaredOnly with Instance and Public keeps only TestClass's own public instance
            // methods, so the protected static Write and WriteLine helpers and the methods
            // inherited from object never appear in the menu.
            MethodInfo[] Methods
                = Test.GetType().GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);

            ArrayList MenuMethodCall = new ArrayList();
            foreach (MethodInfo MethodInfo in Methods)
            {
                string Name = MethodInfo.Name;
                // A DescriptionAttribute replaces the method name as the menu label; methods
                // without one are listed under their own name.
                foreach (Attribute Attribute in MethodInfo.GetCustomAttributes(false))
                    if (Attribute.GetType() == typeof(DescriptionAttribute))
                        Name = ((DescriptionAttribute)Attribute).Description;
                MenuMethodCall.Add(new TMethodCall(MethodInfo, Name));
            }
            
            while (true)
            {
                // Reset on every pass so the printed numbering restarts at 1 each time the menu is
                // shown.
                Index = 0;

                Console.WriteLine();
                foreach (TMethodCall MethodCall in MenuMethodCall)
                {
                    Index++;
                    Console.WriteLine(string.Format("\t{0:#0}: {1}", Index, MethodCall.Name));
                }

                // The menu is 1-based, so one is subtracted. Blank or non-numeric input makes
                // GetCommandId return 0, which becomes -1 and exits. With three entries, typing 3
                // selects index 2, while typing 4 gives index 3, equal to Count, and also exits.
                Command = GetCommandId() - 1;
                
                if ((Command < 0) || (Command >= MenuMethodCall.Count))
                    break;

                try
                {
                    // Conversion errors from parameter input surface here directly. Exceptions
                    // thrown inside the invoked method arrive wrapped in
                    // TargetInvocationException.
                    ExecuteTest(((TMethodCall)MenuMethodCall[Command]).Method, Test, Client);
                }
                catch (Exception e)
                {
                    WriteLine("Error while executing {0}: {1}", ((TMethodCall)MenuMethodCall[Command]).Name, e.Message);
                }
            }

            // We finished our exercise, so close the client nicely
            if (Client.State == CommunicationState.Opened)
                Client.Close();

            Console.WriteLine();
            Console.WriteLine("Well done! The server object is closed.");
            Console.Write("Press <enter> to close the application");
            Console.ReadLine();
        }

        /// <summary>
        /// Builds the argument list in declared parameter order, so the prompts follow the method
        /// signature.
        /// </summary>
        private static void ExecuteTest(MethodInfo Test, object Instance, TagLibraryClient Client)
        {
            ArrayList arrParamter = new ArrayList();
            ParameterInfo[] aryParameter;

            aryParameter = Test.GetParameters();
            if (aryParameter.Length > 0)
            {
                WriteLine(string.Empty);
                WriteLine("\tRequest the parameters");
                for (int nPara = 0; nPara < aryParameter.Length; nPara++)
                {
                    // Client parameters are filled silently, so the user is only asked for the
                    // remaining values.
                    if (aryParameter[nPara].ParameterType == typeof(TagLibraryClient))
                        arrParamter.Add(Client);
                    else
                    {
                        Console.Write(string.Format("\t{0} ({1}) : ", aryParameter[nPara].Name, aryParameter[nPara].ParameterType.Name));
                        string strInput = Console.ReadLine();

                        // Convert.ChangeType uses the current culture. Empty or non-numeric text
                        // for an int parameter throws FormatException, which propagates to the
                        // catch in Main.
                        if (aryParameter[nPara].ParameterType != typeof(string))
                            arrParamter.Add(Convert.ChangeType(strInput, aryParameter[nPara].ParameterType));
                        else
                            arrParamter.Add(strInput);
                    }
                }
                WriteLine(string.Empty);
            }

            // Converting to object[] yields an array whose length matches the parameter count, as
            // Invoke requires; a method with no parameters gets an empty array.
            Test.Invoke(Instance, (object[])arrParamter.ToArray(typeof(object)));
        }

        /// <summary>
        /// Returns the typed number, or 0 when the input is empty or not an integer. Negative
        /// numbers are returned unchanged, and the caller treats them as a request to exit.
        /// </summary>
        private static int GetCommandId()
        {
            int nID = 0;

            Console.WriteLine();
            Console.Write("Please enter a command number or press <enter> to finish: ");
            string strLine = Console.ReadLine();
            Console.WriteLine();

            if (!string.IsNullOrEmpty(strLine))
            {
                int nTestId = 0;
                if (int.TryParse(strLine, out nTestId))
                    nID = nTestId;
            }
            return nID;
        }

        /// <summary>
        /// The text goes through string.Format, so literal braces in the format string must be
        /// doubled.
        /// </summary>
        protected static void WriteLine(string format, params object[] args)
        {
            Console.WriteLine(string.Format(format, args));
        }
    }

    /// <summary>
    /// Pairs a reflected method with its menu label; being a struct, it is copied when read back
    /// out of the ArrayList.
    /// </summary>
    public struct TMethodCall
    {
        public TMethodCall(MethodInfo Method, string Name)
        {
            mv_implMethod = Method;
            mv_strName = Name;
        }
        /// <summary>
        /// Identify the method to be executed.
        /// </summary>
        public MethodInfo Method { get { return mv_implMethod; } }

        /// <summary>
        /// Custom Name for the method (e.g. metadata).
        /// </summary>
        public string Name { get { return mv_strName; } }

        private MethodInfo mv_implMethod;
        private string mv_strName;
    }

    class TestClass
    {
        /// <summary>
        /// Library comes first in the signature and is injected by ExecuteTest, so only Name is
        /// prompted for.
        /// </summary>
        [Description("Retrieve information about a tag")]
        public void WriteTagInfo(TagLibraryClient Library, string Name)
        {
            try {
                TagInfo Info = Library.GetTagInfo(Name);
                if (null != Info)
                {
                    WriteLine("Tag: {0}", Info.Name);
                    WriteLine("Created {0}", Info.FirstUsage);
                    WriteLine("LatestUse {0}", Info.LatestUsage);
                    WriteLine("Usage {0}", Info.Usage);
                }
                else
                    WriteLine("unable to retrieve tag information about {0}", Name);
            }
            catch (FaultException<Calnodor.ExceptionInfo> fe)
            {
                WriteLine("Fault while executing {0}", fe.Message);
            }
            catch (Exception e)
            {
                WriteLine("Unknown exception while executing {0}", e.Message);
            }
        }

        /// <summary>
        /// Typed fault contracts are caught before the general Exception so that their details can
        /// be printed.
        /// </summary>
        [Description("Adding a tag")]
        public void TestAddTag(TagLibraryClient Library, string Tag)
        {
            try
            {
                if(Library.AddTag(Tag))
                    WriteLine("Tag '{0}' added", Tag);
                else
                    WriteLine("Tag '{0}' not added", Tag);
            }
            catch (FaultException<Calnodor.ExceptionInfo> e)
            {
                Console.WriteLine("Fehlernummer: " + e.Detail.Source + " " + e.Reason.ToString());
            }
            catch (FaultException<ArgumentException>)
            {
                Console.WriteLine("Ein Fehler über ein fehlerhaftes Argument ist angekommen");
            }
            catch (Exception e)
            {
                Console.WriteLine("unbekannter Fehler " + e.Message);
            }
        }

        [Description("Retrieve the usage of tags by preceding days")]
        public void GetTagCloudByDays(TagLibraryClient Library, int NumberOfDays)
        {
            TagCloud Result = null;
            try
            {
               DateTime end = DateTime.Now;
               // For NumberOfDays = 7, start is seven days before the moment of this call.
               // DateTime.Now is read twice, so end and start come from two slightly different
               // instants, and a negative count puts start after end.
               DateTime start = DateTime.Now.AddDays(-NumberOfDays);

               // The result is a DataSet subclass, so the DataSet overload of Write prints it.
               Result = Library.GetTagCloudDate(start, end);
               if (null != Result)
                    Write(Result);
                else
                    WriteLine("the result was null");
            }
            catch (FaultException<Calnodor.ExceptionInfo> fe)
            {
                Console.WriteLine(fe.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Each table prints as either an "is empty" line, or a row count, a header line of column
        /// names, and one space-separated line per row in column order.
        /// </summary>
        protected static void Write(DataSet Data)
        {
            for (int nTable = 0; nTable < Data.Tables.Count; nTable++)
            {
                if (Data.Tables[nTable].Rows.Count == 0)
                {
                    WriteLine("\t'{0}' is empty", Data.Tables[nTable].TableName);
                }
                else
                {
                        WriteLine("\t'{0}' has {1} rows", Data.Tables[nTable].TableName, Data.Tables[nTable].Rows.Count);
                        foreach (DataColumn Column in Data.Tables[nTable].Columns)
                            Write("{0} ", Column.ColumnName);
                        WriteLine(string.Empty);
                        
                        foreach (DataRow Row in Data.Tables[nTable].Rows)
                        {
                            foreach (DataColumn Column in Data.Tables[nTable].Columns)
                                Write("{0} ", Row[Column]);
                            WriteLine(string.Empty);
                        }
                    }
            }
        }
        
        /// <summary>
        /// Takes only string formats; calls passing a DataSet resolve to the overload above
        /// instead.
        /// </summary>
        protected static void Write(string format, params object[] args)
        {
            Console.Write(string.Format(format, args));
        }
        
        protected static void WriteLine(string format, params object[] args)
        {
            Console.WriteLine(string.Format(format, args));
        }
    }
}
