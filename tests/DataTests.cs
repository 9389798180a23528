/*
 * Checks saving through the editable grid screen. Each test starts the application, opens a grid
 * screen, adds, changes or deletes ScheduleViewAppt records, and calls Save. It then checks what
 * the server holds by opening a new grid screen through Host.Stored, or directly. Unique subjects
 * keep the records of one test apart from rows left by earlier tests.
 */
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
            // Expects the server to give consecutive ids in the order the records were added: if
            // first gets 7, second must get 8.
            Assert.Equal(first.Id + 1, second.Id);
            // Stored opens a fresh screen, so this shows the id came back from the server and the
            // subject is stored exactly once.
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
            // Delete takes the record out of the grid's collection at once, before any Save.
            Assert.DoesNotContain(dropped, grid.ScheduleViewAppts);
            grid.Save();

            // A newly opened screen lists the server's rows, not the first screen's local state.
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
            // Deleting the row from a second screen makes the first screen's later change point at
            // a row the server no longer holds.
            otherGrid.ScheduleViewAppts.Single(r => r.Id == record.Id).Delete();
            otherGrid.Save();

            record.Location = "Hall";
            var added = grid.ScheduleViewAppts.AddNew();
            added.Subject = Host.Unique("added");

            // After the fault, the added record keeps Id 0 and nothing with its subject is stored.
            // A second Save faults the same way, which shows the changes stayed pending instead of
            // being dropped.
            Assert.Throws<FaultException<DomainServiceFault>>(() => grid.Save());
            Assert.Equal(0, added.Id);
            Assert.Empty(application.Stored(added.Subject));
            Assert.Throws<FaultException<DomainServiceFault>>(() => grid.Save());
        }
    }
}
