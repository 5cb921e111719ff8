// Stand-in for the race UI of the RGSK racing kit, an asset no registry serves: only the members that GameConstant calls.
namespace RGSK
{
    public class RaceUI
    {
        public static RaceUI instance;
        public VehicleUI vehicleUI = new VehicleUI();
    }
    public class VehicleUI
    {
        public UnityEngine.UI.Text Noscounter = new UnityEngine.UI.Text();
    }
}
