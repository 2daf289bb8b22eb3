// Stand-in for the remote services that the ValteTra clients call (the waterfowlers log, mobile,
// membership and migration XML services, the JSON web API, weather, place autocomplete and the
// public-IP lookup). It keeps its state in memory, seeded from seed.json.
//   dotnet run --project stubs/Services -- --urls http://127.0.0.1:5080
ValteTra.Stubs.Services.ServicesHost.Build(args).Run();
