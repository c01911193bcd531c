namespace MelviRel.ToolBar.Help
{
    /// <summary>What a licence is bound to: the machine's CPU, or the USB dongle.</summary>
    enum AuthorizeType
    {
        CODEAuthorize,
        DOGAuthorize
    }
}
