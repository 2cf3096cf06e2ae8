/*
 * Holds a name-to-handler map of client-side events that derived classes declare and callers fill,
 * then hands all pairs to JSManager for JSON output.
 */
using System.Collections.Generic;
using System.Linq;

namespace SelraNia.Shared.Web.Common
{
    public class ClientSideEventsClass
    {
        private Dictionary<string, string> _clientSideEvents;

        public ClientSideEventsClass()
        {
            _clientSideEvents = new Dictionary<string, string>();
        }

        protected void AddClientSideEvent(string clientSideEventName)
        {
            // Declaring the same name twice makes Add throw. The handler stays null until it is
            // registered.
            _clientSideEvents.Add(clientSideEventName, null);
        }

        public void RegisterClientSideEventHandler(string clientSideEventName, string handler)
        {
            // The indexer overwrites an existing handler and also adds names that were never
            // declared.
            _clientSideEvents[clientSideEventName] = handler;
        }

        public string GetClientSideEventHandler(string clientSideEventName)
        {
            // Unknown names throw KeyNotFoundException.
            return _clientSideEvents[clientSideEventName];
        }

        public JSONScript GetJSON()
        {
            // Each pair is sent as [name, handler], with null for declared events that have no
            // handler.
            return JSManager.GetJSONForMethods(_clientSideEvents.Select(clientSideEvent => new string[] { clientSideEvent.Key, clientSideEvent.Value }).ToArray());
        }
    }
}
