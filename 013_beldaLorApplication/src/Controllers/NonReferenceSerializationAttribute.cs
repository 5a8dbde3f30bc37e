using System.Diagnostics.CodeAnalysis;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using System.Buffers;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.Formatters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;


namespace beldaLor.Application.Controllers;

/// <summary>
/// Action filter marking endpoints whose responses are serialized without object references.
/// </summary>
public class NonReferenceSerializationAttribute : ActionFilterAttribute
{
	/// <summary>
	/// Writes the action's object result with the application's JSON settings, but with no $id/$ref
	/// references: an object met again on its own path is left out.
	/// </summary>
	public override void OnResultExecuting(ResultExecutingContext context)
	{
		if (context.Result is ObjectResult result)
		{
			var services = context.HttpContext.RequestServices;
			var jsonOptions = services.GetRequiredService<IOptions<MvcNewtonsoftJsonOptions>>().Value;
			var settings = new JsonSerializerSettings(jsonOptions.SerializerSettings)
			{
				PreserveReferencesHandling = PreserveReferencesHandling.None,
				ReferenceLoopHandling = ReferenceLoopHandling.Ignore
			};
			result.Formatters.Add(new NewtonsoftJsonOutputFormatter(settings, ArrayPool<char>.Shared,
				services.GetRequiredService<IOptions<MvcOptions>>().Value, jsonOptions));
		}
		base.OnResultExecuting(context);
	}
}
