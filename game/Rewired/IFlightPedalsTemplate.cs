/*
 * Controller template contract exposing left pedal, right pedal and slide as axes.
 */
namespace Rewired
{
    public interface IFlightPedalsTemplate : IControllerTemplate
    {
        IControllerTemplateAxis leftPedal { get; }

        IControllerTemplateAxis rightPedal { get; }

        IControllerTemplateAxis slide { get; }
    }
}
