/*
 * Checks that a SmartCardApp subclass overriding nothing gets Success from all four hooks, which
 * SampleApp depends on for the Initialize and PostProcess it leaves alone.
 */
using System.Collections.Generic;
using Calbevex.ExtApp;
using Calbevex.SmartCard.App.Hosted;
using StandIn;
using Xunit;

namespace Tests {
    public class SmartCardAppTests {
        class PlainApp : SmartCardApp {
        }

        [Fact]
        public void HooksThatAreNotOverriddenReportSuccess() {
            SmartCardApp app = new PlainApp();
            IDictionary<string, byte[]> data = new Dictionary<string, byte[]>();
            object obj = null;

            Assert.Equal(AppStatus.Success, app.Initialize(null, null, null, data));
            Assert.Equal(RuntimeStatus.Success, app.PrepareData(null, data, ref obj));
            Assert.Equal(ProductStatus.Success, app.ProcessChip(null, null, new ProgrammingStation(new MemoryChip()), data, obj));
            Assert.Equal(AppStatus.Success, app.PostProcess(null, null, null));
        }
    }
}
