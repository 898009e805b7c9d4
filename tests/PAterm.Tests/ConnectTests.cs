using System.Windows.Forms;
using Xunit;

namespace PAterm.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectLoadsTheActuatorsData()
        {
            using (PAtermApp app = new PAtermApp())
            {
                Assert.Equal("通信中", app.Text("InfoTSSL"));
                Assert.Equal("SLD-100", app.Do(() => app.Main.MInfoForm.TypeLB.Text));
                Assert.Equal("20.000", app.Text("P3TextBox"));
                Assert.Equal("100", app.Text("T1Box"));
            }
        }
    }
}
