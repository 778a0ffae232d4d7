// Stand-in for the runtime's field-bus I/O drivers that __STD_RES.__PreInitializeIOs creates.
// The PROFINET and Modbus coupler drivers have no devices here; the Axioline driver owns the
// process images of the serial modules.
namespace Eclr.Pcos
{
    public class eclriodrv_pn { }

    public class eclriodrv_pnd30 { }

    public class eclrIoDrv_MBC { }
}

namespace ProConOS_eCLR
{
    public class eclriodrv_AXIO { }
}
