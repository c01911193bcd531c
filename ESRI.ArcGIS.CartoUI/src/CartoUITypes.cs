namespace ESRI.ArcGIS.CartoUI
{
    // Declarations of this namespace that IdentifyDialogClass and IndexGridFactoryClass implement.
    // Their COM objects live in ArcGIS.
    public interface IdentifyDialog : IIdentifyDialog { }
    public interface IIdentifyDialogProps { }
    public interface IndexGridFactory : IMapGridFactory { }
}
