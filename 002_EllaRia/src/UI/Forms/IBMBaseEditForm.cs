/*
 * Requires each implementing form to expose a readable, writable string Id.
 */
namespace EllaRia.UI.Forms
{
    public interface IBMBaseEditForm
    {
        // ID
        string Id { get; set; }
    }
}
