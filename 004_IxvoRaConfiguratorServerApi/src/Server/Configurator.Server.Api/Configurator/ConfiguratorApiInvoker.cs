/*
 * Reads one remote call from a binary request stream, runs the matching IConfiguratorApi method on
 * the target, and writes the outcome back in a fixed binary layout. An Int32 method number picks
 * the case, and each case then reads its own arguments, starting with the context built by the
 * context factory. Quick methods are awaited inline and reply with a success flag followed by
 * either the result or an exception pair. Long-running methods take a second Int32 sub-command
 * (start, poll or cancel) and keep their running tasks in the instance's polling manager under a
 * string handle, so a client has to poll and cancel through the same invoker instance that started
 * the task. Every read must happen in exactly the order the client wrote the values, because
 * nothing in the stream marks where one field ends and the next begins.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator.Form;
using System.Text.Json;

namespace IxvoRa.Configurator.Server.Api.Configurator;

/// <summary>
/// Implements the generic invoker contract for IConfiguratorApi. TContext is never read directly
/// from the stream here; it is always produced by the contextFactory passed to Invoke.
/// </summary>
public class ConfiguratorApiInvoker<TContext>: IBlazorRpcInvoker<IConfiguratorApi<TContext>, TContext>
{
	/// <summary>
	/// Holds the tasks started by the "start execution" sub-commands. The string handle returned by
	/// Register is the key that later poll and cancel requests pass back, so this state persists
	/// across separate Invoke calls on the same instance.
	/// </summary>
	private BlazorRpcPollingManager pollingManager = new();

	/// <summary>
	/// Writes the two-string error payload that every failure reply carries: first the exception's
	/// full ToString text, which includes the message and stack trace, and then a type name the
	/// client uses to decide which exception to raise.
	/// </summary>
	private static void WriteException(BinaryWriter w, Exception ex)
	{
		w.Write(ex.ToString());
		// The type test uses exact GetType equality, so only those two exact types get their own
		// names. A subclass of either one, or any other exception, falls through to the
		// BlazorRpcRemoteException full name. For example, an InvalidOperationException is sent
		// with the generic remote type name.
		var remoteTypeName = ex.GetType() == typeof(RpcObjectNotFoundException)
			? "IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException"
			: ex.GetType() == typeof(RpcUnauthorizedException)
				? "IxvoRa.Configurator.Server.Api.RpcUnauthorizedException"
				: typeof(BlazorRpcRemoteException).FullName!;
		w.Write(remoteTypeName);
	}

	/// <summary>
	/// Dispatches one request. Wire rules used throughout: nullable strings are a bool presence
	/// flag followed by the string only when the flag is true; nullable ints, lists and request
	/// objects travel as JSON text; plain ints and bools are written raw. The writer receives no
	/// reply at all when the method number is unknown, because the default case throws.
	/// </summary>
	public async Task Invoke(IConfiguratorApi<TContext> target, Func<BinaryReader, TContext> contextFactory, BinaryReader r, BinaryWriter w, IBlazorRpcLogger? logger)
	{
		// The method number must be read before anything else, because each case reads a different
		// sequence of fields after it.
		var method = r.ReadInt32();
		switch (method)
		{
			// Shows the inline pattern used by the quick methods. The context is read first
			// because contextFactory consumes bytes from r, and only then are the method's own
			// arguments read.
			case 1: //TryGetSiteByName
			{
				var context = contextFactory(r);
				// A false presence flag yields a null name without reading a string; true is
				// followed by the string itself.
				var name = r.ReadBoolean() ? r.ReadString() : null;
				// BeginCall receives the decoded arguments before the target runs. With no logger,
				// loggerCall stays null and every later logging call is skipped by the
				// null-conditional operator.
				var loggerCall = logger?.BeginCall("TryGetSiteByName", context, name);
				try
				{
					// The task is obtained inside the try, so an exception thrown synchronously by
					// the target method and a fault raised while awaiting it both reach the same
					// catch.
					var _result_TryGetSiteByName_task = target.TryGetSiteByName(context, name);
					var _result_TryGetSiteByName = await _result_TryGetSiteByName_task;
					loggerCall?.OnSuccess(_result_TryGetSiteByName);
					// The reply is the true flag followed by the result serialized as JSON text,
					// which the client must read as a string and deserialize into the same type.
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_TryGetSiteByName));
				}
				catch (Exception ex)
				{
					// On failure the reply is the false flag and then the exception pair. Logging
					// happens last, after the reply bytes have been written.
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			// Same inline shape as case 1, with a raw Int32 siteId as the only argument.
			case 2: //GetAvailableModels
			{
				var context = contextFactory(r);
				var siteId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetAvailableModels", context, siteId);
				try
				{
					var _result_GetAvailableModels_task = target.GetAvailableModels(context, siteId);
					var _result_GetAvailableModels = await _result_GetAvailableModels_task;
					loggerCall?.OnSuccess(_result_GetAvailableModels);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetAvailableModels));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			// Cases 3 and 4 read the same modelId argument and differ only in which target method
			// they call.
			case 3: //GetAvailableExportFileTypes
			{
				var context = contextFactory(r);
				var modelId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetAvailableExportFileTypes", context, modelId);
				try
				{
					var _result_GetAvailableExportFileTypes_task = target.GetAvailableExportFileTypes(context, modelId);
					var _result_GetAvailableExportFileTypes = await _result_GetAvailableExportFileTypes_task;
					loggerCall?.OnSuccess(_result_GetAvailableExportFileTypes);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetAvailableExportFileTypes));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 4: //GetAvailableDownloadFileTypes
			{
				var context = contextFactory(r);
				var modelId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetAvailableDownloadFileTypes", context, modelId);
				try
				{
					var _result_GetAvailableDownloadFileTypes_task = target.GetAvailableDownloadFileTypes(context, modelId);
					var _result_GetAvailableDownloadFileTypes = await _result_GetAvailableDownloadFileTypes_task;
					loggerCall?.OnSuccess(_result_GetAvailableDownloadFileTypes);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetAvailableDownloadFileTypes));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			// Shows the long-running pattern. A second Int32 chooses the sub-command: 0 starts the
			// work and returns a handle, 1 polls a handle, and 2 cancels it. Any other sub-command
			// value writes no reply and returns normally.
			case 5: //LoadConfiguration
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						// Only the start command reads a context. Poll and cancel read nothing but
						// the handle string, so the context factory is not involved in them.
						var context = contextFactory(r);
						var configId = r.ReadInt32();
						var loggerCall = logger?.BeginCall("LoadConfiguration", context, configId);
						// The token source goes to the polling manager together with the task. The
						// target method itself is called without a token.
						var cts = new CancellationTokenSource();
						// Task.Run puts the target on the thread pool, so the request can return a
						// handle even if the target blocks synchronously before its first await.
						var resultTask = Task.Run(() => target.LoadConfiguration(context, configId));
						// Waits on resultTask for up to the 10000 limit, so work that finishes
						// quickly may already be complete by the first poll. Either way, the next
						// line registers the task and replies with a handle.
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						// The reply to a start command is only the handle string. loggerCall is
						// handed to the manager instead of being finished here, so this branch
						// never calls OnSuccess or OnException itself.
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						// Poll replies begin with an Int32 status code: 0 is followed by the JSON
						// result, 1 (still running) and 3 (cancelled) carry nothing more, and 2 is
						// followed by the exception pair. If Poll returns any other status,
						// nothing is written at all.
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// The type argument must match what LoadConfiguration returns, because
							// GetResult is asked for that exact type; here it is the same
							// StatusResponse type that LoadModel uses.
							var result = pollingManager.GetResult<StatusResponse<LoadModelResponse, string>>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							// The stored exception is written with the same two-string layout as
							// an inline failure, so clients can decode both with one routine.
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						// Cancel reads only the handle and writes no reply bytes, so the client
						// must not wait for a response.
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 6: //LoadModel
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						var modelId = r.ReadInt32();
						// versionId arrives as JSON text, not as a presence flag. For example "42"
						// gives 42 and "null" gives a null int?.
						var versionId = JsonSerializer.Deserialize<int?>(r.ReadString());
						var loggerCall = logger?.BeginCall("LoadModel", context, modelId, versionId);
						var cts = new CancellationTokenSource();
						// Same start sequence as case 5, except that two arguments, modelId and
						// versionId, are captured in the lambda.
						var resultTask = Task.Run(() => target.LoadModel(context, modelId, versionId));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// The poll result type for LoadModel is the same
							// StatusResponse<LoadModelResponse, string> used by LoadConfiguration.
							var result = pollingManager.GetResult<StatusResponse<LoadModelResponse, string>>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 7: //OnControlChanged
			{
				// This method runs inline rather than through the polling manager, even though it
				// takes a responseHandle argument. That Int32 is a plain argument passed to the
				// target; it is not a polling handle.
				var context = contextFactory(r);
				var responseHandle = r.ReadInt32();
				// Three nullable strings are read in a row, each with its own flag. For example,
				// the bytes true,"a",false,true,"5" give controlId "a", path null and value "5".
				var controlId = r.ReadBoolean() ? r.ReadString() : null;
				var path = r.ReadBoolean() ? r.ReadString() : null;
				var value = r.ReadBoolean() ? r.ReadString() : null;
				var loggerCall = logger?.BeginCall("OnControlChanged", context, responseHandle, controlId, path, value);
				try
				{
					var _result_OnControlChanged_task = target.OnControlChanged(context, responseHandle, controlId, path, value);
					var _result_OnControlChanged = await _result_OnControlChanged_task;
					loggerCall?.OnSuccess(_result_OnControlChanged);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_OnControlChanged));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 8: //OnGenerateSketch
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						var responseHandle = r.ReadInt32();
						// currentFieldId has a presence flag, and the height that follows is a raw
						// Int32 with no flag.
						var currentFieldId = r.ReadBoolean() ? r.ReadString() : null;
						var height = r.ReadInt32();
						var loggerCall = logger?.BeginCall("OnGenerateSketch", context, responseHandle, currentFieldId, height);
						var cts = new CancellationTokenSource();
						var resultTask = Task.Run(() => target.OnGenerateSketch(context, responseHandle, currentFieldId, height));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// The sketch result is StatusResponse<SketchModel>, which has a single
							// type argument, unlike the two-argument form used by the load
							// methods.
							var result = pollingManager.GetResult<StatusResponse<SketchModel>>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 9: //GetOrCreateConfiguration
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						var manufacturerId = r.ReadInt32();
						// partNumber is a flagged nullable string, while forceNewConfiguration is
						// a bare bool with no presence flag before it.
						var partNumber = r.ReadBoolean() ? r.ReadString() : null;
						var forceNewConfiguration = r.ReadBoolean();
						var loggerCall = logger?.BeginCall("GetOrCreateConfiguration", context, manufacturerId, partNumber, forceNewConfiguration);
						var cts = new CancellationTokenSource();
						var resultTask = Task.Run(() => target.GetOrCreateConfiguration(context, manufacturerId, partNumber, forceNewConfiguration));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// GetResult must name CreateConfigurationResponse wrapped in
							// StatusResponse to match GetOrCreateConfiguration's result.
							var result = pollingManager.GetResult<StatusResponse<CreateConfigurationResponse>>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 10: //GetConfigurationDrawings
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						var configurationId = r.ReadInt32();
						var loggerCall = logger?.BeginCall("GetConfigurationDrawings", context, configurationId);
						var cts = new CancellationTokenSource();
						var resultTask = Task.Run(() => target.GetConfigurationDrawings(context, configurationId));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// This result type is not wrapped in StatusResponse, so the poll
							// payload is the drawings response serialized directly.
							var result = pollingManager.GetResult<GetConfigurationDrawingsResponse>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 11: //Download
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						// The whole request object comes as one JSON string. With
						// System.Text.Json, the text "null" deserializes to a null opts, which is
						// passed on to Download as is.
						var opts = JsonSerializer.Deserialize<CreateDownloadRequest>(r.ReadString());
						var loggerCall = logger?.BeginCall("Download", context, opts);
						var cts = new CancellationTokenSource();
						var resultTask = Task.Run(() => target.Download(context, opts));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// On success the Download payload is a StatusResponse<string>
							// serialized to JSON.
							var result = pollingManager.GetResult<StatusResponse<string>>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 12: //AttemptVersionUpgrade
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						var configId = r.ReadInt32();
						var loggerCall = logger?.BeginCall("AttemptVersionUpgrade", context, configId);
						var cts = new CancellationTokenSource();
						// AttemptVersionUpgrade follows the same start, poll and cancel sequence;
						// its finished result is a StatusResponse<int>.
						var resultTask = Task.Run(() => target.AttemptVersionUpgrade(context, configId));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							var result = pollingManager.GetResult<StatusResponse<int>>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			// Inline call with one raw Int32 argument, replied to in the JSON form.
			case 13: //GetAvailableBoms
			{
				var context = contextFactory(r);
				var modelId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetAvailableBoms", context, modelId);
				try
				{
					var _result_GetAvailableBoms_task = target.GetAvailableBoms(context, modelId);
					var _result_GetAvailableBoms = await _result_GetAvailableBoms_task;
					loggerCall?.OnSuccess(_result_GetAvailableBoms);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetAvailableBoms));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 14: //GetBomTable
			{
				var command = r.ReadInt32();
				switch (command)
				{
					case 0: //start execution
					{
						var context = contextFactory(r);
						// bomId is read before configurationId, and the client must write them in
						// that same order.
						var bomId = r.ReadInt32();
						var configurationId = r.ReadInt32();
						var loggerCall = logger?.BeginCall("GetBomTable", context, bomId, configurationId);
						var cts = new CancellationTokenSource();
						var resultTask = Task.Run(() => target.GetBomTable(context, bomId, configurationId));
						await BlazorRpcUtils.WaitOrTimeout(resultTask, 10000);
						w.Write(pollingManager.Register(resultTask, cts, loggerCall));
						break;
					}
					case 1: //poll
					{
						var handle = r.ReadString();
						var status = pollingManager.Poll(handle);
						if (status == BlazorRpcPollingManager.TaskStatus.CompletedSuccessfully)
						{
							w.Write(0); //task completed successfully
							// As with drawings, the BOM table response is serialized without a
							// StatusResponse wrapper.
							var result = pollingManager.GetResult<GetBomTableResponse>(handle);
							w.Write(JsonSerializer.Serialize(result));
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Running)
						{
							w.Write(1); //task still running
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Faulted)
						{
							w.Write(2); //task faulted
							var exception = pollingManager.GetException(handle);
							WriteException(w, exception);
						}
						else if (status == BlazorRpcPollingManager.TaskStatus.Canceled)
						{
							w.Write(3); //task cancelled
						}
						break;
					}
					case 2: //cancel
					{
						pollingManager.Cancel(r.ReadString());
						break;
					}
				}
				break;
			}
			case 15: //GetConfigurationLink
			{
				var context = contextFactory(r);
				var configurationId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetConfigurationLink", context, configurationId);
				try
				{
					var _result_GetConfigurationLink_task = target.GetConfigurationLink(context, configurationId);
					var _result_GetConfigurationLink = await _result_GetConfigurationLink_task;
					loggerCall?.OnSuccess(_result_GetConfigurationLink);
					w.Write(true); //success
					// Nullable string results get a second flag after the success flag. A link
					// reply is therefore true,true,"text" when a link exists and true,false when
					// it is null; a failure is false followed by the exception pair.
					if(_result_GetConfigurationLink is not null)
					{
						w.Write(true);
						w.Write(_result_GetConfigurationLink);
					}
					else
					{
						w.Write(false);
					}
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 16: //GetVersionLink
			{
				var context = contextFactory(r);
				var modelVersionId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetVersionLink", context, modelVersionId);
				try
				{
					var _result_GetVersionLink_task = target.GetVersionLink(context, modelVersionId);
					var _result_GetVersionLink = await _result_GetVersionLink_task;
					loggerCall?.OnSuccess(_result_GetVersionLink);
					w.Write(true); //success
					// Same three-part nullable-string reply as GetConfigurationLink.
					if(_result_GetVersionLink is not null)
					{
						w.Write(true);
						w.Write(_result_GetVersionLink);
					}
					else
					{
						w.Write(false);
					}
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 17: //GetConfiguratorLinkBase
			{
				var context = contextFactory(r);
				var loggerCall = logger?.BeginCall("GetConfiguratorLinkBase", context);
				try
				{
					var _result_GetConfiguratorLinkBase_task = target.GetConfiguratorLinkBase(context);
					var _result_GetConfiguratorLinkBase = await _result_GetConfiguratorLinkBase_task;
					loggerCall?.OnSuccess(_result_GetConfiguratorLinkBase);
					w.Write(true); //success
					// Same nullable-string reply, for a call that reads no arguments beyond the
					// context.
					if(_result_GetConfiguratorLinkBase is not null)
					{
						w.Write(true);
						w.Write(_result_GetConfiguratorLinkBase);
					}
					else
					{
						w.Write(false);
					}
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 18: //GetSiteOptions
			{
				var context = contextFactory(r);
				// siteName uses the presence-flag form, so a null site name can be sent.
				var siteName = r.ReadBoolean() ? r.ReadString() : null;
				var loggerCall = logger?.BeginCall("GetSiteOptions", context, siteName);
				try
				{
					var _result_GetSiteOptions_task = target.GetSiteOptions(context, siteName);
					var _result_GetSiteOptions = await _result_GetSiteOptions_task;
					loggerCall?.OnSuccess(_result_GetSiteOptions);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetSiteOptions));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 19: //GetModelViewInfo
			{
				var context = contextFactory(r);
				var manufacturerId = r.ReadInt32();
				// Both optional ids arrive as JSON text and are read in order: modelVersionId
				// first, then outerConfigurationId.
				var modelVersionId = JsonSerializer.Deserialize<int?>(r.ReadString());
				var outerConfigurationId = JsonSerializer.Deserialize<int?>(r.ReadString());
				var loggerCall = logger?.BeginCall("GetModelViewInfo", context, manufacturerId, modelVersionId, outerConfigurationId);
				try
				{
					var _result_GetModelViewInfo_task = target.GetModelViewInfo(context, manufacturerId, modelVersionId, outerConfigurationId);
					var _result_GetModelViewInfo = await _result_GetModelViewInfo_task;
					loggerCall?.OnSuccess(_result_GetModelViewInfo);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetModelViewInfo));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 20: //GetTopbarLayout
			{
				var context = contextFactory(r);
				var loggerCall = logger?.BeginCall("GetTopbarLayout", context);
				try
				{
					// A context-only call whose result is sent as JSON.
					var _result_GetTopbarLayout_task = target.GetTopbarLayout(context);
					var _result_GetTopbarLayout = await _result_GetTopbarLayout_task;
					loggerCall?.OnSuccess(_result_GetTopbarLayout);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetTopbarLayout));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 21: //GetBookmarks
			{
				var context = contextFactory(r);
				var loggerCall = logger?.BeginCall("GetBookmarks", context);
				try
				{
					var _result_GetBookmarks_task = target.GetBookmarks(context);
					var _result_GetBookmarks = await _result_GetBookmarks_task;
					loggerCall?.OnSuccess(_result_GetBookmarks);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetBookmarks));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 22: //CreateBookmark
			{
				var context = contextFactory(r);
				var configurationId = r.ReadInt32();
				var bookmarkName = r.ReadBoolean() ? r.ReadString() : null;
				var bookmarkDescription = r.ReadBoolean() ? r.ReadString() : null;
				// parentNodeId is read after the two flagged strings; changing the order of these
				// reads would misread every field after the first mismatch.
				var parentNodeId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("CreateBookmark", context, configurationId, bookmarkName, bookmarkDescription, parentNodeId);
				try
				{
					var _result_CreateBookmark_task = target.CreateBookmark(context, configurationId, bookmarkName, bookmarkDescription, parentNodeId);
					var _result_CreateBookmark = await _result_CreateBookmark_task;
					loggerCall?.OnSuccess(_result_CreateBookmark);
					w.Write(true); //success
					// The result is written with BinaryWriter.Write directly rather than as JSON,
					// so the client must read it back with the primitive reader that matches the
					// return type.
					w.Write(_result_CreateBookmark);
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 23: //CreateBookmarkFolder
			{
				var context = contextFactory(r);
				// Here parentNodeId comes first and folderName second, which is the reverse of the
				// order in CreateBookmark.
				var parentNodeId = r.ReadInt32();
				var folderName = r.ReadBoolean() ? r.ReadString() : null;
				var loggerCall = logger?.BeginCall("CreateBookmarkFolder", context, parentNodeId, folderName);
				try
				{
					var _result_CreateBookmarkFolder_task = target.CreateBookmarkFolder(context, parentNodeId, folderName);
					var _result_CreateBookmarkFolder = await _result_CreateBookmarkFolder_task;
					loggerCall?.OnSuccess(_result_CreateBookmarkFolder);
					w.Write(true); //success
					w.Write(_result_CreateBookmarkFolder);
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 24: //RenameBookmarkNode
			{
				var context = contextFactory(r);
				var bookmarkNodeId = r.ReadInt32();
				var newName = r.ReadBoolean() ? r.ReadString() : null;
				var loggerCall = logger?.BeginCall("RenameBookmarkNode", context, bookmarkNodeId, newName);
				try
				{
					var _result_RenameBookmarkNode_task = target.RenameBookmarkNode(context, bookmarkNodeId, newName);
					// Methods that return a bare Task only report completion. OnSuccess receives
					// null and the reply is just the true flag.
					await _result_RenameBookmarkNode_task;
					loggerCall?.OnSuccess(null);
					w.Write(true); //success
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 25: //DeleteBookmarkNodes
			{
				var context = contextFactory(r);
				// The ids come as a JSON array. For example "[3,7]" gives a two-item list and
				// "null" gives a null list.
				var nodeIds = JsonSerializer.Deserialize<List<int>>(r.ReadString());
				var loggerCall = logger?.BeginCall("DeleteBookmarkNodes", context, nodeIds);
				try
				{
					var _result_DeleteBookmarkNodes_task = target.DeleteBookmarkNodes(context, nodeIds);
					await _result_DeleteBookmarkNodes_task;
					loggerCall?.OnSuccess(null);
					w.Write(true); //success
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 26: //UpdateBookmark
			{
				var context = contextFactory(r);
				// Same flagged name and description pair as CreateBookmark, but keyed by
				// configBookmarkId, with no parent node id afterwards.
				var configBookmarkId = r.ReadInt32();
				var bookmarkName = r.ReadBoolean() ? r.ReadString() : null;
				var bookmarkDescription = r.ReadBoolean() ? r.ReadString() : null;
				var loggerCall = logger?.BeginCall("UpdateBookmark", context, configBookmarkId, bookmarkName, bookmarkDescription);
				try
				{
					var _result_UpdateBookmark_task = target.UpdateBookmark(context, configBookmarkId, bookmarkName, bookmarkDescription);
					await _result_UpdateBookmark_task;
					loggerCall?.OnSuccess(null);
					w.Write(true); //success
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 27: //SuggestBookmarkName
			{
				var context = contextFactory(r);
				var configurationId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("SuggestBookmarkName", context, configurationId);
				try
				{
					var _result_SuggestBookmarkName_task = target.SuggestBookmarkName(context, configurationId);
					var _result_SuggestBookmarkName = await _result_SuggestBookmarkName_task;
					loggerCall?.OnSuccess(_result_SuggestBookmarkName);
					w.Write(true); //success
					// The suggested name may be null and uses the same presence-flag reply as the
					// link methods.
					if(_result_SuggestBookmarkName is not null)
					{
						w.Write(true);
						w.Write(_result_SuggestBookmarkName);
					}
					else
					{
						w.Write(false);
					}
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 28: //MoveBookmarkNodes
			{
				var context = contextFactory(r);
				var targetNodeId = r.ReadInt32();
				// targetNodeId is a raw Int32 read before the JSON list of node ids to move.
				var nodeIds = JsonSerializer.Deserialize<List<int>>(r.ReadString());
				var loggerCall = logger?.BeginCall("MoveBookmarkNodes", context, targetNodeId, nodeIds);
				try
				{
					var _result_MoveBookmarkNodes_task = target.MoveBookmarkNodes(context, targetNodeId, nodeIds);
					await _result_MoveBookmarkNodes_task;
					loggerCall?.OnSuccess(null);
					w.Write(true); //success
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 29: //TEMP_UseFitToView
			{
				var context = contextFactory(r);
				var configurationId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("TEMP_UseFitToView", context, configurationId);
				try
				{
					var _result_TEMP_UseFitToView_task = target.TEMP_UseFitToView(context, configurationId);
					var _result_TEMP_UseFitToView = await _result_TEMP_UseFitToView_task;
					loggerCall?.OnSuccess(_result_TEMP_UseFitToView);
					w.Write(true); //success
					// This result is also written raw through BinaryWriter rather than serialized.
					w.Write(_result_TEMP_UseFitToView);
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			case 30: //GetInventorSceneInfo
			{
				var context = contextFactory(r);
				var configId = r.ReadInt32();
				var loggerCall = logger?.BeginCall("GetInventorSceneInfo", context, configId);
				try
				{
					// Inline call keyed by configId, with its result sent as JSON.
					var _result_GetInventorSceneInfo_task = target.GetInventorSceneInfo(context, configId);
					var _result_GetInventorSceneInfo = await _result_GetInventorSceneInfo_task;
					loggerCall?.OnSuccess(_result_GetInventorSceneInfo);
					w.Write(true); //success
					w.Write(JsonSerializer.Serialize(_result_GetInventorSceneInfo));
				}
				catch (Exception ex)
				{
					w.Write(false); //failure
					WriteException(w, ex);
					loggerCall?.OnException(ex);
				}
				break;
			}
			// An unknown method number throws before any reply byte is written. The exception is
			// not caught inside Invoke, so it reaches the caller.
			default: throw new Exception("Invalid RPC data.");
		}
	}
}
