/*
 * Declares two event handler signatures, each taking a sender and its own event arguments type.
 */
namespace Valnetra.LordeTro.SiteVision.DAL
{
    public delegate void TemplateRowUpdatingEventHandler(object sender, TemplateRowUpdatingEventArgs e);

    public delegate void TemplateRowUpdatedEventHandler(object sender, TemplateRowUpdatedEventArgs e);
}
