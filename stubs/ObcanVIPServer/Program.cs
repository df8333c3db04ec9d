// Stand-in for the company's server (the ObčanVIP service, the relay mail service, the flood-zone service and the
// update host): answers the program's WCF clients with SOAP 1.1 on 127.0.0.1 and keeps what it receives in a folder.
// Usage: ObcanVIPServer <port> [data folder]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", tempuri = "http://tempuri.org/";
XNamespace models = "http://schemas.datacontract.org/2004/07/Cysarex.Data.Models";
XNamespace floodModels = "http://schemas.datacontract.org/2004/07/MisaDex.FloodZoneService";
XNamespace arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
var dataDir = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
var gate = new object();

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, int.Parse(args[0])));
var app = builder.Build();

string Version() => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "version.txt")).Trim();
app.MapGet("/version.txt", Version);
app.MapGet("/verze/version.txt", Version);
app.MapPost("/{service}", async (HttpContext context) =>
{
    var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
    var operation = action.Substring(action.LastIndexOf('/') + 1);
    var envelope = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    var request = envelope.Root.Element(soap + "Body").Elements().Single();
    object result;
    lock (gate)
    {
        result = Answer(operation, request);
    }

    var response = new XElement(tempuri + operation + "Response");
    if (result != null)
    {
        response.Add(new XElement(tempuri + operation + "Result", result));
    }

    context.Response.ContentType = "text/xml; charset=utf-8";
    await context.Response.WriteAsync(new XElement(soap + "Envelope", new XElement(soap + "Body", response)).ToString(SaveOptions.DisableFormatting));
});
app.Run();

// The content of the operation's result element; null for an operation without one.
object Answer(string operation, XElement request)
{
    switch (operation)
    {
        case "GetServerDateTime":
            return XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local);
        case "IsLicenseValid":
        case "IsRegistrationValid":
            // Always a refusal: 1, never LicenceValidationResult.Valid (0).
            return 1;
        case "GetContractNumbers":
            var counter = Path.Combine(Folder(""), "numbers.txt");
            var last = File.Exists(counter) ? long.Parse(File.ReadAllText(counter)) : 1000000000;
            File.WriteAllText(counter, (last + 10).ToString());
            return Enumerable.Range(1, 10).Select(i => new XElement(arrays + "string", (last + i).ToString())).ToArray();
        case "SendContractFile":
            var file = Field(request, "file");
            File.WriteAllBytes(Path.Combine(Folder("contracts"), Path.GetFileName(Value(file, "FileName"))), Convert.FromBase64String(Value(file, "FileBytes")));
            return "Ok";
        case "SendContractData":
            Field(request, "data").Save(Path.Combine(Folder("contractdata"), Next("contractdata") + ".xml"));
            return null;
        case "CancelContract":
            var cancel = Field(request, "data");
            File.AppendAllText(Path.Combine(Folder(""), "cancelled.txt"), string.Join(";", Value(cancel, "CancelDate"), Value(cancel, "Insurer"), Value(cancel, "ContractId")) + Environment.NewLine);
            return "Ok";
        case "GetPolicyHolder":
            return PolicyHolder(Value(request, "personalId"));
        case "RelayMessage":
            var message = Field(request, "message");
            var outbox = Folder(Path.Combine("outbox", Next("outbox").ToString()));
            foreach (var attachment in message.Descendants().Where(x => x.Name.LocalName == "RelayAttachment"))
            {
                File.WriteAllBytes(Path.Combine(outbox, Path.GetFileName(Value(attachment, "FileName"))), Convert.FromBase64String(Value(attachment, "Bytes")));
            }

            message.Descendants().Where(x => x.Name.LocalName == "Bytes").Remove();
            message.Save(Path.Combine(outbox, "message.xml"));
            return true;
        case "GetFloodZoneResult":
            var rows = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "FloodZones.txt")).Where(x => !x.StartsWith("#")).Select(x => x.Split(';')).ToList();
            return Field(request, "companies").Elements().Select(company =>
            {
                var row = rows.FirstOrDefault(x => x[0] == Value(request, "postCode") && x[1] == company.Value);
                return new XElement(floodModels + "FloodZoneResult",
                    new XElement(floodModels + "Company", company.Value),
                    new XElement(floodModels + "FloodZone", row == null ? "0" : row[2]),
                    new XElement(floodModels + "Message", row == null ? "Adresa nenalezena." : row[3]),
                    new XElement(floodModels + "Result", row != null));
            }).ToArray();
        default:
            throw new InvalidOperationException("Unknown operation " + operation);
    }
}

// The policy holder of the last contract data received with this birth number, or nil; post codes go back as digits.
object PolicyHolder(string personalId)
{
    var found = Directory.GetFiles(Folder("contractdata"), "*.xml")
        .Select(x => (Id: int.Parse(Path.GetFileNameWithoutExtension(x)), Data: XElement.Load(x)))
        .Where(x => Value(x.Data, "PH_PersonalID")?.Replace("/", string.Empty) == personalId)
        .OrderBy(x => x.Id).LastOrDefault();
    if (found.Data == null)
    {
        return new XAttribute(xsi + "nil", true);
    }

    string PH(string name) => Value(found.Data, "PH_" + name);
    string Address(string street, string houseNumber) => string.IsNullOrEmpty(street + houseNumber) ? null : (street + " " + houseNumber).Trim();
    return new[]
    {
        ("Address", Address(PH("Street"), PH("HouseNumber"))), ("City", PH("City")), ("Degree", PH("Degree")),
        ("Email", PH("Email")), ("FirstName", PH("FirstName")), ("Id", found.Id.ToString()), ("Mobil", PH("PhoneNumber")),
        ("PostalAddress", Address(PH("PostalStreet"), PH("PostalHouseNumber"))), ("PostalCity", PH("PostalCity")),
        ("PostalCode", PH("PostCode")?.Replace(" ", string.Empty)), ("PostalPostalCode", PH("PostalPostalCode")?.Replace(" ", string.Empty)), ("SureName", PH("LastName"))
    }.Where(x => x.Item2 != null).Select(x => new XElement(models + x.Item1, x.Item2)).ToArray();
}

XElement Field(XElement element, string name) => element.Elements().FirstOrDefault(x => x.Name.LocalName == name);

string Value(XElement element, string name) => string.IsNullOrEmpty(Field(element, name)?.Value) ? null : Field(element, name).Value;

string Folder(string name) => Directory.CreateDirectory(Path.Combine(dataDir, name)).FullName;

int Next(string name) => Directory.GetFileSystemEntries(Folder(name)).Length + 1;
