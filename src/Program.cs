/*
 * Runs a Cwzz_ApSupChangeVoucherList as main window on an STA thread.
 */
namespace ZENLEREX.Client.Cwzz
{
    static class Program
    {
        [System.STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new Cwzz_ApSupChangeVoucherList());
        }
    }
}
