using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using LightSwitchApplication;
using Xunit;

namespace LightSwitchApplication.Tests
{
    public class DataTests
    {
        [Fact]
        public void SaveSubmitsTheScreensChangesAndTakesBackTheServersIds()
        {
            var application = Host.Start();
            application.ShowEditableScheduleViewApptsGrid1();
            var grid = application.Last<EditableScheduleViewApptsGrid1>();
            var first = grid.ScheduleViewAppts.AddNew();
            first.Subject = Host.Unique("first");
            var second = grid.ScheduleViewAppts.AddNew();
            second.Subject = Host.Unique("second");

            grid.Save();

            Assert.True(first.Id > 0);
            Assert.Equal(first.Id + 1, second.Id);
            Assert.Equal(first.Id, Assert.Single(application.Stored(first.Subject)).Id);
        }

        [Fact]
        public void GridListsEveryRecordAndStoresWhatIsAddedChangedAndDeleted()
        {
            var application = Host.Start();
            application.ShowEditableScheduleViewApptsGrid1();
            var grid = application.Last<EditableScheduleViewApptsGrid1>();
            var kept = grid.ScheduleViewAppts.AddNew();
            kept.Subject = Host.Unique("kept");
            var dropped = grid.ScheduleViewAppts.AddNew();
            dropped.Subject = Host.Unique("dropped");
            grid.Save();

            kept.Location = "Hall";
            dropped.Delete();
            Assert.DoesNotContain(dropped, grid.ScheduleViewAppts);
            grid.Save();

            application.ShowEditableScheduleViewApptsGrid1();
            var records = application.Last<EditableScheduleViewApptsGrid1>().ScheduleViewAppts.ToList();
            Assert.Equal("Hall", records.Single(r => r.Subject == kept.Subject).Location);
            Assert.DoesNotContain(records, r => r.Subject == dropped.Subject);
        }

        [Fact]
        public void AFaultFromTheServerLeavesEveryChangePending()
        {
            var application = Host.Start();
            application.ShowEditableScheduleViewApptsGrid1();
            var grid = application.Last<EditableScheduleViewApptsGrid1>();
            var record = grid.ScheduleViewAppts.AddNew();
            record.Subject = Host.Unique("gone");
            grid.Save();
            application.ShowEditableScheduleViewApptsGrid1();
            var otherGrid = application.Last<EditableScheduleViewApptsGrid1>();
            otherGrid.ScheduleViewAppts.Single(r => r.Id == record.Id).Delete();
            otherGrid.Save();

            record.Location = "Hall";
            var added = grid.ScheduleViewAppts.AddNew();
            added.Subject = Host.Unique("added");

            Assert.Throws<FaultException<DomainServiceFault>>(() => grid.Save());
            Assert.Equal(0, added.Id);
            Assert.Empty(application.Stored(added.Subject));
            Assert.Throws<FaultException<DomainServiceFault>>(() => grid.Save());
        }

        [Fact]
        public void LoadOnDemmandQueryGivesTheRowsOverlappingTheRangeAndTheRecurringOnesBeforeItsEnd()
        {
            var application = Host.Start();
            var day = new DateTime(2300, 1, 1).AddDays(new Random().Next(100000));
            var tag = Host.Unique("range");
            application.ShowEditableScheduleViewApptsGrid1();
            var grid = application.Last<EditableScheduleViewApptsGrid1>();
            foreach (var (name, from, to, rule) in new (string, double, double, string)[]
            {
                ("early", 6, 7.5, null), ("touching", 7.5, 9, null), ("edge", 8, 9.5, null), ("inside", 10, 11, null), ("late", 13, 14, null),
                ("recurring", -14, -13, "FREQ=DAILY"), ("nextrecurring", 34, 35, "FREQ=DAILY"),
            })
            {
                var record = grid.ScheduleViewAppts.AddNew();
                record.Subject = name + " " + tag;
                record.StartDate = day.AddHours(from);
                record.EndDate = day.AddHours(to);
                record.RecurrenceRule = rule;
            }
            grid.Save();
            string[] Load(DateTime? dateEnd, DateTime? dateStart) => new DataWorkspace().ApplicationData.LoadOnDemmandQuery(dateEnd, dateStart).Execute()
                .Cast<ScheduleViewAppt>().Where(r => r.Subject.EndsWith(tag)).Select(r => r.Subject.Split(' ')[0]).OrderBy(n => n).ToArray();

            Assert.Equal(new[] { "edge", "inside", "recurring" }, Load(day.AddHours(12), day.AddHours(9)));
            Assert.Equal(new[] { "edge", "inside", "late", "nextrecurring", "recurring" }, Load(null, day.AddHours(9)));
            Assert.Equal(new[] { "early", "edge", "inside", "recurring", "touching" }, Load(day.AddHours(12), null));
        }

        [Fact]
        public void ARecordLoadedByTwoQueriesIsOneEntity()
        {
            var application = Host.Start();
            application.ShowEditableScheduleViewApptsGrid1();
            var grid = application.Last<EditableScheduleViewApptsGrid1>();
            grid.ScheduleViewAppts.AddNew().Subject = Host.Unique("loaded twice");
            grid.Save();
            var workspace = new DataWorkspace();
            var all = workspace.ApplicationData.ScheduleViewAppts.Execute().Cast<ScheduleViewAppt>().ToList();
            var inRange = workspace.ApplicationData.LoadOnDemmandQuery(null, null).Execute().Cast<ScheduleViewAppt>().ToList();

            Assert.NotEmpty(all);
            Assert.All(inRange, r => Assert.Same(r, all.Single(a => a.Id == r.Id)));
        }
    }
}
