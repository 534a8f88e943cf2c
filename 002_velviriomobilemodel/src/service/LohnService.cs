/*
 * Sends calculation inputs to a remote HTTP service and wraps the JSON replies in output models.
 * Each CalcAsync overload serializes inputModel.GetInput() to JSON, replaces the X-Api-Key default
 * header, posts to the path chosen by GetUrl, and on a success status deserializes the body into
 * an endpoint-specific DTO that is handed to the matching output model constructor. A non-success
 * status yields null, while exceptions are written to the console and rethrown; GetWerbungs
 * instead returns an empty list in both cases. One HttpClient and its default headers are shared
 * by all calls on an instance, and the GetDefault methods only hand out fresh input models for
 * callers to fill before calling CalcAsync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using velvirio.mobile.model.Dto;
using velvirio.mobile.model.model;
using velvirio.mobile.model.contract;
using Newtonsoft.Json;

namespace velvirio.mobile.model.service
{
	public class LohnService : ILohnService
	{
		/// <summary>
		/// Read from the environment on every access, with a fixed fallback when the variable is
		/// unset; GetUrl appends relative paths directly, so the value must end with a slash, e.g.
		/// a base ending in "api/" plus "lst" gives "api/lst".
		/// </summary>
		static string baseUrl => Environment.GetEnvironmentVariable("VELVIRIO_API_URL") ?? "https://calc-service.example/api/";
		
		private readonly HttpClient _client ;
		/// <summary>
		/// Static, so one count is shared by all LohnService instances; only the BruttoNetto
		/// overload increments it, and only for trace output.
		/// </summary>
		private static int countServices = 0;

		public LohnService()
		{
			// Response bodies are buffered up to 25555 bytes; a larger body makes the request
			// throw, which the catch blocks rethrow or, in GetWerbungs, turn into an empty list.
			_client = new HttpClient
			{
				 MaxResponseContentBufferSize=25555
			};
		}
		
		/// <summary>
		/// Each call returns a new instance, so callers never share input state through this
		/// service.
		/// </summary>
		public IBruttoNettoInputModel GetDefaultBruttoNettoInput()
		{
			return new BruttoNettoInputModel();
		}

		public ILstInputModel GetDefaultLstInputModel()
		{
			return new LstInputModel();
		}
		public IEstInputModel GetDefaultEstInputModel()
		{
			return new EstInputModel();
		}
		public IGewinnFreibetragInputModel GetDefaultGewinnFreibetragInputModel()
		{
			return new GewinnFreibetragInputModel();
		}
		public IDienstwohnungInputModel GetDefaultDienstwohnungInputModel()
		{
			return new DienstwohnungInputModel();
		}
		public INebenkostenInputModel GetDefaultNebenkostenInputModel()
		{
			return new NebenkostenInputModel();
		}
		public async Task<ILstOutputModel> CalcAsync(ILstInputModel inputModel)
		{
			try
			{
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				// Add on an existing header appends a second value instead of replacing it, so the
				// old key is removed first; Remove simply returns false on the first call when no
				// header exists yet.
				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.Lst), content);
				// A non-success status raises nothing here; control falls through to the null
				// return, so callers must check for null.
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync().Result;

					// The reply must match the LStTableOuput shape; the output model is built from
					// this DTO, not from the raw JSON.
					LStTableOuput tableOuput = JsonConvert.DeserializeObject<LStTableOuput>(jsonResult);
					Trace.WriteLine("Service...");
					return new LstOutputModel(tableOuput);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}
		public async Task<IEstOutputModel> CalcAsync(IEstInputModel inputModel)
		{
			try
			{
				// Same request pattern as the Lst overload, differing only in endpoint and DTO
				// type.
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.Est), content);
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync().Result;

					EStTableOuput tableOuput = JsonConvert.DeserializeObject<EStTableOuput>(jsonResult);
					Trace.WriteLine("Service...");
					return new EstOutputModel(tableOuput);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}
		public async Task<IGewinnFreibetragOutputModel> CalcAsync(IGewinnFreibetragInputModel inputModel)
		{
			try
			{
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				// Posts to the gfb path and expects a GFBOutput body.
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.Gewinn), content);
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync().Result;

					GFBOutput tableOuput = JsonConvert.DeserializeObject<GFBOutput>(jsonResult);
					Trace.WriteLine("Service...");
					return new GewinnFreibetragOutputModel(tableOuput);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}
		public async Task<IDienstwohnungOutputModel> CalcAsync(IDienstwohnungInputModel inputModel)
		{
			try
			{
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				// Posts to the sachbezug/wohnung path and expects a DienstWohnOutput body.
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.Dienstwohnung), content);
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync().Result;

					DienstWohnOutput tableOuput = JsonConvert.DeserializeObject<DienstWohnOutput>(jsonResult);
					Trace.WriteLine("Service...");
					return new DienstwohnungOutputModel(tableOuput);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}
		public async Task<INebenkostenOutputModel> CalcAsync(INebenkostenInputModel inputModel)
		{
			try
			{
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				// The Lohnnebenkosten endpoint maps to the nebenkosten path and expects an
				// NKOutput body.
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.Lohnnebenkosten), content);
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync().Result;

					NKOutput tableOuput = JsonConvert.DeserializeObject<NKOutput>(jsonResult);
					Trace.WriteLine("Service...");
					return new NebenkostenOutputModel(tableOuput);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}
		public async Task<IBruttoNettoOutputModel> CalcAsync(IBruttoNettoInputModel inputModel)
		{
			try
			{
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.BruttoNetto), content);
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync().Result;

					BruttoNettoOutputDto nettoDto = JsonConvert.DeserializeObject<BruttoNettoOutputDto>(jsonResult);
					// The assignment inside the interpolation increments the shared counter and
					// prints the new value, so the first successful call on any instance logs
					// "Service...1".
					Trace.WriteLine($"Service...{countServices = countServices+1}");
					return new BruttoNettoOutputModel(nettoDto);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}
		/// <summary>
		/// Uses the same input model as the BruttoNetto overload but returns the response body as a
		/// raw string without deserializing it.
		/// </summary>
		public async Task<string> CalcEntlastungAsync(IBruttoNettoInputModel inputModel)
		{
			try
			{
				var json = JsonConvert.SerializeObject(inputModel.GetInput());
				StringContent content = new StringContent(json, Encoding.UTF8, "application/json");

				_client.DefaultRequestHeaders.Remove("X-Api-Key");
				_client.DefaultRequestHeaders.Add("X-Api-Key", Globals.ApiKey);
				HttpResponseMessage response = await _client.PostAsync(GetUrl(EndpointType.Entlastung), content);
				if (response.IsSuccessStatusCode)
				{
					var jsonResult = response.Content.ReadAsStringAsync();
					
					Trace.WriteLine("Service...");
					return jsonResult.Result;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			
			return null;
		}

		/// <summary>
		/// Issues a GET with no body; this method sets no API key header itself, so only whatever
		/// default header an earlier CalcAsync call left on the shared client is sent.
		/// </summary>
		public async Task<VELVIRIOVersion> GetVersion()
		{
			try
			{
				HttpResponseMessage response = await _client.GetAsync(GetUrl(EndpointType.Version));
				if (response.IsSuccessStatusCode)
				{
					var responseContent = response.Content.ReadAsStringAsync().Result;
					VELVIRIOVersion version = JsonConvert.DeserializeObject<VELVIRIOVersion>(responseContent);
					
					return version;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
			return null;
		}
		/// <summary>
		/// Unlike the other methods, failures are swallowed: both exceptions and non-success
		/// statuses produce an empty list rather than null or a rethrow.
		/// </summary>
		public async Task<IList<VELVIRIOWerbung>> GetWerbungs()
		{
			
			try
			{
				HttpResponseMessage response = await _client.GetAsync(GetUrl(EndpointType.Werbung));
				if (response.IsSuccessStatusCode)
				{
					var responseContent = response.Content.ReadAsStringAsync().Result;
					VELVIRIOWerbung[] version = JsonConvert.DeserializeObject<VELVIRIOWerbung[]>(responseContent);
					
					return version;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				return new List<VELVIRIOWerbung>() ;
			}
			return new List<VELVIRIOWerbung>() ;
		}
		
		/// <summary>
		/// Maps each endpoint to a path appended to baseUrl; any unlisted EndpointType falls to the
		/// default branch and gets the bare base URL.
		/// </summary>
		private string GetUrl( EndpointType type)
		{
			var url = $"{baseUrl}";
			switch (type)
			{
				case EndpointType.Version:
					return $"{url}version";
				case EndpointType.Werbung:
					return $"{url}werbung";
				case EndpointType.BruttoNetto:
					return $"{url}bruttonetto/simple";
				case EndpointType.Entlastung:
					return $"{url}bmf/entlastungteil";
				case EndpointType.Lst:
					return $"{url}lst";
				case EndpointType.Est:
					return $"{url}est";
				case EndpointType.Gewinn:
					return $"{url}gfb";
				case EndpointType.Dienstwohnung:
					return $"{url}sachbezug/wohnung";
				case EndpointType.Lohnnebenkosten:
					return $"{url}nebenkosten";
				default:
					return url;
			}
		}
	}
	 
}
