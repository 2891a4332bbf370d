// Builds, signs and sends a bus request, then queries the state of the document it created.
// Usage: mono DranebexExample.exe BUS_URL CERT.pfx PASSWORD   (e.g. http://127.0.0.1:8080/bus tests/data/signer.pfx test)
using System;
using System.Security.Cryptography.X509Certificates;
using DRANEBEX.Client;
using DRANEBEX.Entities;
using DRANEBEX.Util;
using DRANEBEX.es.quaritia.bus.dataService;
using Incoming = DRANEBEX.es.quaritia.bus.incomingService;

class Program
{
    /// <summary>
    /// Arguments are the bus URL, the pfx path and its password; the one certificate signs and
    /// sends both requests below.
    /// </summary>
    static void Main(string[] args)
    {
        var cert = new X509Certificate2(args[1], args[2], X509KeyStorageFlags.Exportable);
        var settings = new ConnectSetting { Url = args[0] };

        // The request holds only an external id, default process metadata and default binary
        // contents.
        var request = WSBusIncoming.RequestDocumentBuilder(new Incoming.request_meta { externalId = "EJEMPLO-1" }, new Incoming.process_meta(), new Incoming.binarycontents());
        var sent = new WSBusIncoming().PostRequest(new XMLSign().BuildSigned(request, cert), cert, settings);
        // The reply's result is printed as its guid when there is one, else as its reason.
        var result = ((Incoming.response)sent.Response).response1.result;
        Console.WriteLine("Request: " + sent.Estado + " (" + sent.ResultCode + ") " + (result.guid != null ? "guid " + result.guid : result.reason));
        // The state query needs the guid, so it runs only when the request was accepted.
        if (sent.Estado != Estados.PeticionCorrecta) return;

        var data = new WSBusData();
        var query = data.DataStateRequestDocumentBuilder(new object[] { result.guid });
        var state = data.PostRequest(new XMLSign().BuildSigned(query, cert), cert, settings);
        // The state reply arrives as XML text and is converted into a data_state_response, whose
        // additionalInfo item is printed as the state.
        var reply = (data_state_response)data.ConvertDataResponse((string)state.ResponseXml, new data_state_response());
        Console.WriteLine("State:   " + state.Estado + " (" + state.ResultCode + ") guid " + state.Guid + " is "
            + new DataServiceChoiceSerializer().ObtainItems(ItemsChoiceType3.additionalInfo, reply));
    }
}
