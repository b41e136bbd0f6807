/*
 * Adds MyMessageInspector to the client runtime of any WCF endpoint this behavior is attached to,
 * and UyumSoft.CreateClient attaches it to each IntegrationClient. The other three
 * IEndpointBehavior members do nothing.
 */
using LorneRex.Database.UyumsoftService;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LorneRex.Database.EBelgeYonetim
{
    public class MyEndpointBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {

        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Client-side inspectors see each request this client sends and each reply it
            // receives.
            clientRuntime.MessageInspectors.Add(new MyMessageInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {

        }

        public void Validate(ServiceEndpoint endpoint)
        {

        }
    }
}
