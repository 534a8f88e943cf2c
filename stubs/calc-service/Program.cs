// Stand-in for the remote calculation service that LohnService calls: it serves the nine routes
// that LohnService.GetUrl builds, under /api/, on the address given with --urls. Its rules (Regeln.cs)
// are its own plain ones, not any law's. The keyed routes compare X-Api-Key with the setting
// VELVIRIO_API_KEY.
using Newtonsoft.Json;
using velvirio.calcservice;
using velvirio.mobile.model.Dto;

var app = WebApplication.CreateBuilder(args).Build();
var apiKey = app.Configuration["VELVIRIO_API_KEY"] ?? string.Empty;
var daten = JsonConvert.DeserializeObject<Daten>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));

app.MapGet("/api/version", () => Json(daten.Version));
app.MapGet("/api/werbung", () => Json(daten.Werbung));
app.MapPost("/api/bruttonetto/simple", async (HttpRequest request) =>
    Keyed(request) ? Json(Regeln.BruttoNetto(await Read<BruttoNettoInput>(request))) : Results.Unauthorized());
app.MapPost("/api/bmf/entlastungteil", async (HttpRequest request) =>
    Keyed(request) ? Results.Text(Regeln.Entlastung(await Read<BruttoNettoInput>(request))) : Results.Unauthorized());
app.MapPost("/api/lst", async (HttpRequest request) =>
    Keyed(request) ? Json(Regeln.Lst(await Read<LStTableInput>(request))) : Results.Unauthorized());
app.MapPost("/api/est", async (HttpRequest request) =>
    Keyed(request) ? Json(Regeln.Est(await Read<EStTableInput>(request))) : Results.Unauthorized());
app.MapPost("/api/gfb", async (HttpRequest request) =>
    Keyed(request) ? Json(Regeln.Gfb(await Read<GFBInput>(request))) : Results.Unauthorized());
app.MapPost("/api/sachbezug/wohnung", async (HttpRequest request) =>
    Keyed(request) ? Json(Regeln.Dienstwohnung(await Read<DienstWohnInput>(request))) : Results.Unauthorized());
app.MapPost("/api/nebenkosten", async (HttpRequest request) =>
    Keyed(request) ? Json(Regeln.Nebenkosten(await Read<NKInput>(request))) : Results.Unauthorized());

app.Run();

bool Keyed(HttpRequest request) => request.Headers["X-Api-Key"].ToString() == apiKey;

static IResult Json(object value) => Results.Content(JsonConvert.SerializeObject(value), "application/json");

static async Task<T> Read<T>(HttpRequest request) => JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync());

/// <summary>
/// The version and the Werbung list, read from data.json.
/// </summary>
class Daten
{
    public VELVIRIOVersion Version { get; set; }

    public VELVIRIOWerbung[] Werbung { get; set; }
}
