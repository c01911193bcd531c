// Uses the libraries 002-005 as a caller would. The dongle's ActiveX control and ArcGIS's COM
// objects are not on this machine, so the calls report how they fail.
using System;
using System.Windows.Forms;
using AxSYUNEW2ALib;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geoprocessing;

/// <summary>
/// Prints each search event it receives; Main calls it directly, in the order a search engine
/// would.
/// </summary>
class SearchSink : ISearchEngineEvents
{
    public void ObjectFound(IGxObject anObject, string Location) { Console.WriteLine("  found an object at " + Location); }
    public void SearchFinished() { Console.WriteLine("  search finished"); }
    public void SearchFailed() { Console.WriteLine("  search failed"); }
    public void SearchCanceled() { Console.WriteLine("  search canceled"); }
    public void SearchLocationChanged(string Location) { Console.WriteLine("  searching " + Location); }
}

static class Program
{
    /// <summary>
    /// Prints the label and runs the action, then prints done, or the exception's type name and
    /// message when it throws, so one failing call does not stop the later ones.
    /// </summary>
    static void Try(string what, Action action)
    {
        Console.WriteLine(what);
        try
        {
            action();
            Console.WriteLine("  done");
        }
        catch (Exception e)
        {
            Console.WriteLine("  " + e.GetType().Name + ": " + e.Message);
        }
    }

    /// <summary>
    /// ActiveX controls and Windows Forms need a single-threaded apartment, which this attribute
    /// gives the main thread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Try("AxSYUNEW2ALib: Axs_simnew on a form, FindPort(0) (no dongle control is attached here)", () =>
        {
            using (var form = new Form())
            {
                var dongle = new Axs_simnew();
                // The control is hosted on a form, and disposing the form at the end of the using
                // block disposes the control with it.
                form.Controls.Add(dongle);
                Console.WriteLine("  port: " + dongle.FindPort(0));
            }
        });
        Try("ESRI.ArcGIS.CartoUI: new IdentifyDialogClass().Show() (its COM object lives in ArcGIS)", () =>
        {
            new IdentifyDialogClass().Show();
        });
        Try("ESRI.ArcGIS.Geoprocessing: new MdModelClass().IsValid() (its COM object lives in ArcGIS)", () =>
        {
            Console.WriteLine("  valid: " + new MdModelClass().IsValid());
        });
        Try("ESRI.ArcGIS.CatalogUI: a caller's ISearchEngineEvents sink, as a search engine calls it", () =>
        {
            ISearchEngineEvents sink = new SearchSink();
            sink.SearchLocationChanged(@"C:\data");
            // A null object is passed; SearchSink only prints the location and never reads the
            // object.
            sink.ObjectFound(null, @"C:\data\roads.shp");
            sink.SearchFinished();
        });
    }
}
