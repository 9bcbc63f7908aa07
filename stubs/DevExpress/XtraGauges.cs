// Stands in for DevExpress's WinForms controls (DevExpress.XtraGauges), which are not to be had:
// the project only declares background layers of digital gauges and never draws them.
using System.ComponentModel;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalBackgroundLayerComponent : Component
    {
        public string Name { get; set; }
    }
}
