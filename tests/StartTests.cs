/*
 * Checks startup and navigation. Start must make the returned object Application.Current and open
 * only the calendar screen, with a DataWorkspace and a reachable schedule view. The show methods
 * and navigation commands must each open a new screen instance, and the calendar screen's date
 * range must follow the view's visible range.
 */
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Details.Client;
using Xunit;

namespace LightSwitchApplication.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesTheApplicationAndOpensTheStartScreenTheModelNames()
        {
            var application = Host.Start();

            Assert.Same(application, Application.Current);
            var screen = Assert.IsType<EditableScheduleViewApptsGrid>(Assert.Single(application.ActiveScreens));
            Assert.IsType<DataWorkspace>(((IScreenDetails)screen.Details).DataWorkspace);
            Assert.NotNull(screen.Calendar());
        }

        [Fact]
        public void ShowMethodsAndNavigationCommandsOpenTheirScreens()
        {
            var application = Host.Start();

            application.ShowEditableScheduleViewApptsGrid1();
            Assert.IsType<EditableScheduleViewApptsGrid1>(application.ActiveScreens.Last());
            application.Details.Commands.ShowEditableScheduleViewApptsGrid1.ExecutableObject.Execute();
            Assert.IsType<EditableScheduleViewApptsGrid1>(application.ActiveScreens.Last());
            application.Details.Commands.ShowEditableScheduleViewApptsGrid.ExecutableObject.Execute();
            var calendarScreen = application.Last<EditableScheduleViewApptsGrid>();
            application.ShowEditableScheduleViewApptsGrid();

            // The start screen plus the four opened here gives five. The count shows that showing
            // a screen again opens a new instance rather than reusing the open one.
            Assert.Equal(5, application.ActiveScreens.Distinct().Count());
            Assert.NotSame(calendarScreen, application.ActiveScreens.Last());
            // The screen's dateStart and dateEnd are expected to match the schedule view's visible
            // range exactly.
            var visibleRange = calendarScreen.Calendar().VisibleRange;
            Assert.Equal(visibleRange.Start, calendarScreen.dateStart);
            Assert.Equal(visibleRange.End, calendarScreen.dateEnd);
        }
    }
}
