// Stand-in for the registration library's SoftRegister.SoftReg, which the ribbon only constructs.
namespace SoftRegister
{
    public class SoftReg
    {
    }
}
