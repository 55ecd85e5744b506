namespace alvoria.app.peltaren.orders2printpack.Extensions;

public static class FormExtensions
{
    /// <summary>
    /// Every exception becomes a message box showing its Message, so the texts thrown in the block
    /// are what the user sees.
    /// </summary>
    public static void BlockErrorHandled(this Form form, Action block)
    {
        try
        {
            block();
        }
        catch (Exception e)
        {
            MessageBox.Show(form,
                e.Message,
                "Error",
                buttons: MessageBoxButtons.OK,
                icon: MessageBoxIcon.Error
            );
        }
    }
}
