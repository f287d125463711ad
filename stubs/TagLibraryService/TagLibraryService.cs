// A stand-in for the Calnodor tag library service, which is another program and not part of this code:
// it hosts ITagLibrary at http://localhost:8080/Calnodor and keeps its tags in memory until it is stopped.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Calnodor;

namespace TagLibraryService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class TagLibrary : ITagLibrary
    {
        // every tag with the moments of its uses, oldest first
        private readonly Dictionary<string, List<DateTime>> Uses = new Dictionary<string, List<DateTime>>();

        public static ServiceHost Open()
        {
            ServiceHost Host = new ServiceHost(new TagLibrary());
            Host.AddServiceEndpoint(typeof(ITagLibrary), new WSHttpBinding(SecurityMode.None), "http://localhost:8080/Calnodor");
            Host.Open();
            return Host;
        }

        static void Main()
        {
            Open();
            Console.WriteLine("Tag library stand-in at http://localhost:8080/Calnodor; Ctrl+C stops it");
            Thread.Sleep(Timeout.Infinite);
        }

        public AddTagResponse AddTag(AddTagRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.Tag))
                return new AddTagResponse(false);
            if (!Uses.ContainsKey(request.Tag))
                Uses[request.Tag] = new List<DateTime>();
            Uses[request.Tag].Add(DateTime.Now);
            return new AddTagResponse(true);
        }

        public GetTagInfoResponse GetTagInfo(GetTagInfoRequest request)
        {
            List<DateTime> Times;
            if (!Uses.TryGetValue(request.Tag, out Times))
                return new GetTagInfoResponse(null);
            return new GetTagInfoResponse(new TagInfo {
                Name = request.Tag,
                FirstUsage = Times.First(), FirstUsageSpecified = true,
                LatestUsage = Times.Last(), LatestUsageSpecified = true,
                Usage = Times.Count, UsageSpecified = true });
        }

        public GetTagCloudDateResponse GetTagCloudDate(GetTagCloudDateRequest request)
        {
            if (request.StartDate > request.EndDate)
                throw new FaultException<ExceptionInfo>(
                    new ExceptionInfo { FaultId = 1, Source = ExceptionSource.Argument },
                    string.Format("StartDate {0} is later than EndDate {1}", request.StartDate, request.EndDate));
            TagCloud Cloud = new TagCloud();
            Fill(Cloud, (Name, Time) => Time >= request.StartDate && Time <= request.EndDate);
            return new GetTagCloudDateResponse(Cloud);
        }

        public GetTagCloudNameResponse GetTagCloudName(GetTagCloudNameRequest request)
        {
            DataSet Cloud = new DataSet();
            Fill(Cloud, (Name, Time) => Name.Contains(request.Tag));
            return new GetTagCloudNameResponse(Cloud);
        }

        // adds the table "Tags": a row for each tag with its number of uses that Counts takes
        private void Fill(DataSet Cloud, Func<string, DateTime, bool> Counts)
        {
            DataTable Table = Cloud.Tables.Add("Tags");
            Table.Columns.Add("Name", typeof(string));
            Table.Columns.Add("Usage", typeof(int));
            foreach (KeyValuePair<string, List<DateTime>> Tag in Uses)
            {
                int Usage = Tag.Value.Count(Time => Counts(Tag.Key, Time));
                if (Usage > 0)
                    Table.Rows.Add(Tag.Key, Usage);
            }
        }
    }
}
