/*
 * Holds the selected crossover type as an integer enumCommon.eXoverType value.
 */
namespace AudioSystem.ControlModel.OutXover
{
    public class OutXoverDataModel
    {
        //xover type
        public int XoverType { get; set; }
    }
}
