/*
 * Checks that the wrapped COM libraries fail as expected on this machine: the ActiveX host rejects
 * member calls before its control exists, and the ArcGIS interop classes cannot be created without
 * ArcGIS.
 */
using System;
using System.Windows.Forms;
using AxSYUNEW2ALib;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Geoprocessing;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void AxsSimnewWithoutItsControlThrowsOnEveryMember()
    {
        using (var form = new Form())
        {
            var dongle = new Axs_simnew();
            // The form is never shown, so the control is never created and each call below fails
            // the host's state check.
            form.Controls.Add(dongle);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => dongle.FindPort(0));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => dongle.LastError);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => dongle.YWrite(1, 2, "p"));
        }
    }

    [Fact]
    public void InteropClassesFailAtComCreationWithoutArcGis()
    {
        Assert.ThrowsAny<Exception>(() => new IdentifyDialogClass());
        Assert.ThrowsAny<Exception>(() => new MdModelClass());
    }
}
