/*
 * Renders a file-upload button that opens a hidden browser file input, then checks the chosen
 * file's extension and size and streams it to the admin upload API. The flow is Begin, then 512 KB
 * Append calls, then Finish. While this runs the component shows a progress circle and percentage
 * and raises the begin, progress, success and error callbacks. Dispose sets a flag that the upload
 * loop checks, which ends the upload early and deletes what was sent. When idle, the component
 * shows the optional Status message and a details link instead.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared
{
	public class FileUploadButton : ComponentBase, IDisposable
	{
		[Parameter]
		public bool Enabled {get;set;} = true;

		/// <summary>
		/// The "a" prefix makes the id always start with a letter, because the N-format GUID can
		/// begin with a digit.
		/// </summary>
		private readonly string fileInputId = $"a{Guid.NewGuid():N}";

		[Parameter]
		public (string Message, string? Icon, MudBlazor.Color Color)? Status{ get;set; }

		double uploadProgress = 0;

		[Parameter]
		public bool Uploading
		{
			get
			{
				return uploading.Value;
			}
			set
			{
				if(value != uploading.Value)
				{
					uploading.Value = value;
				}
			}
		}

		/// <summary>
		/// Holds the upload state behind the bindable Uploading/UploadingChanged pair, and
		/// UploadFile sets it directly when an upload starts and ends.
		/// </summary>
		private ParameterValue<bool> uploading = new ParameterValue<bool>(false);

		[Parameter]
		public EventCallback<bool> UploadingChanged
		{
			get
			{
				return this.uploading.ValueChanged;
			}
			set
			{
				this.uploading.ValueChanged = value;
			}
		}

		[Parameter]
		public IReadOnlyList<string>? AcceptExtensions {get;set;}

		/// <summary>
		/// Zero or less turns off the size check in UploadFile.
		/// </summary>
		[Parameter]
		public long MaxFileSize { get;set; } = 0;

		[Parameter]
		public EventCallback OnUploadBegin { get;set; }

		[Parameter]
		public EventCallback<double> OnUploadProgress { get;set; }

		[Parameter]
		public EventCallback<(string fileName, string fileId)> OnUploadSuccess { get;set; }

		[Parameter]
		public EventCallback OnUploadError { get;set; }

		[Parameter]
		public bool DetailsLinkVisible { get; set; } = false;

		[Parameter]
		public EventCallback OnShowDetails {get;set;}

		[Inject]
		private ILanguageService Language { get; set; } = null!;

		[Inject]
		private ISnackbar Snackbar {get;set;} = null!;

		[Inject]
		private IAdminFileUploadApi FileUploadApi {get;set;} = null!;

		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			__builder.OpenComponent<InputFile>(0);
			__builder.AddComponentParameter(1, "id", fileInputId);
			// The input is hidden, and the button below is rendered as a label whose "for" points
			// at this id, so clicking the button opens the file picker.
			__builder.AddComponentParameter(2, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, UploadFile));
			// When AcceptExtensions is null this joins an empty list, giving an empty accept value
			// and no filter in the picker.
			__builder.AddComponentParameter(3, "accept", string.Join(',', ExpectedFileExtensions()));
			__builder.AddComponentParameter(4, "hidden", true);
			__builder.CloseComponent();
			__builder.OpenComponent<FlexBox>(6);
			__builder.AddComponentParameter(7, "Direction", FlexDirection.Row);
			__builder.AddComponentParameter(8, "AlignItems", FlexAlignItems.Center);
			__builder.AddAttribute(9, "ChildContent", (RenderFragment)(childBuilder =>
			{
				childBuilder.OpenComponent<MudButton>(10);
				childBuilder.AddComponentParameter(11, "HtmlTag", "label");
				childBuilder.AddComponentParameter(12, "Variant", Variant.Filled);
				childBuilder.AddComponentParameter(13, "Color", MudBlazor.Color.Primary);
				// The button stays disabled while a file is uploading, so a second upload cannot
				// start over the first.
				childBuilder.AddComponentParameter(14, "Disabled", uploading.Value || !Enabled);
				childBuilder.AddComponentParameter(15, "for", fileInputId);
				childBuilder.AddAttribute(16, "ChildContent", (RenderFragment)(buttonBuilder =>
				{
					buttonBuilder.AddContent(17, Language.Texts.Common.Buttons.Fileupload.Title);
				}));
				childBuilder.CloseComponent();
				childBuilder.OpenComponent<Space>(19);
				childBuilder.AddComponentParameter(20, "Width", "5px");
				childBuilder.CloseComponent();

				if (uploading.Value)
				{
					childBuilder.OpenComponent<MudProgressCircular>(21);
					childBuilder.AddComponentParameter(22, "Color", MudBlazor.Color.Primary);
					childBuilder.AddComponentParameter(23, "Min", 0d);
					childBuilder.AddComponentParameter(24, "Max", 100d);
					// uploadProgress is a 0..1 fraction, scaled here to the 0..100 range set by
					// Min and Max.
					childBuilder.AddComponentParameter(25, "Value", uploadProgress * 100);
					childBuilder.AddComponentParameter(26, "Size", MudBlazor.Size.Small);
					childBuilder.CloseComponent();
					childBuilder.OpenComponent<Space>(28);
					childBuilder.AddComponentParameter(29, "Width", "5px");
					childBuilder.CloseComponent();
					childBuilder.OpenComponent<MudText>(31);
					childBuilder.AddComponentParameter(32, "Typo", Typo.body1);
					childBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(textBuilder =>
					{
						textBuilder.AddContent(34, (uploadProgress * 100).ToString("F1", System.Globalization.CultureInfo.InvariantCulture) + "%");
					}));
					childBuilder.CloseComponent();
					// While uploading, the early return skips the Status message and the details
					// link.
					return;
				}

				if (Status != null)
				{
					if (!string.IsNullOrEmpty(Status?.Icon))
					{
						childBuilder.OpenComponent<MudIcon>(35);
						childBuilder.AddComponentParameter(36, "Icon", Status?.Icon);
						childBuilder.AddComponentParameter(37, "Size", MudBlazor.Size.Medium);
						childBuilder.AddComponentParameter(38, "Color", Status?.Color ?? MudBlazor.Color.Primary);
						childBuilder.CloseComponent();
						childBuilder.OpenComponent<Space>(40);
						childBuilder.AddComponentParameter(41, "Width", "5px");
						childBuilder.CloseComponent();
					}
					else
					{
						// Without an icon a narrower 3px gap keeps the message apart from the
						// button.
						childBuilder.OpenComponent<Space>(42);
						childBuilder.AddComponentParameter(43, "Width", "3px");
						childBuilder.CloseComponent();
					}
					childBuilder.OpenComponent<MudTextEllipsis>(44);
					childBuilder.AddComponentParameter(45, "Typo", Typo.body1);
					childBuilder.AddComponentParameter(46, "Color", Status?.Color ?? MudBlazor.Color.Default);
					childBuilder.AddComponentParameter(47, "MaxWidth", "330px");
					childBuilder.AddComponentParameter(48, "Text", Status?.Message);
					childBuilder.CloseComponent();
				}

				if (DetailsLinkVisible)
				{
					childBuilder.OpenComponent<Space>(49);
					childBuilder.AddComponentParameter(50, "Width", "5px");
					childBuilder.CloseComponent();
					childBuilder.OpenComponent<ActionLink>(52);
					childBuilder.AddComponentParameter(53, "Text", "(Details)");
					childBuilder.AddComponentParameter(54, "OnClick", EventCallback.Factory.Create(this, OnShowDetails));
					childBuilder.CloseComponent();
				}
			}));
			__builder.CloseComponent();
		}

		/// <summary>
		/// Picks the unit as the floor of the base-1024 logarithm and rounds to one decimal, for
		/// example 1536 gives place 1 and 1.5, so "1.5KB". Negative counts keep their sign.
		/// </summary>
		private static string FormatDataSize(long byteCount)
		{
			string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
			if (byteCount == 0)
				return "0" + suf[0];
			long bytes = Math.Abs(byteCount);
			int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
			double num = Math.Round(bytes / Math.Pow(1024, place), 1);
			return (Math.Sign(byteCount) * num).ToString(System.Globalization.NumberFormatInfo.InvariantInfo) + suf[place];
		}

		private async Task UploadFile(InputFileChangeEventArgs e)
		{
			IBrowserFile file = e.File;

			// Null or empty AcceptExtensions accepts any file. Otherwise the name must end with
			// one of the entries, ignoring case, so ".png" matches "Photo.PNG".
			if (AcceptExtensions != null && AcceptExtensions.Count > 0)
			{
				bool extOk = false;
				foreach (var ext in AcceptExtensions)
				{
					if (file.Name.EndsWith(ext, true, System.Globalization.CultureInfo.InvariantCulture))
					{
						extOk = true;
						break;
					}
				}
				if (!extOk)
				{
					Snackbar.Add("Invalid file type chosen", Severity.Error);
					return;
				}
			}

			if (MaxFileSize > 0 && file.Size > MaxFileSize)
			{
				Snackbar.Add($"File is too large (Max {FormatDataSize(MaxFileSize)})", Severity.Error);
				return;
			}

			// The begin callback runs before the state changes, and progress 0 is reported so
			// listeners reset before the first chunk.
			await OnUploadBegin.InvokeAsync();
			uploading.Value = true;
			uploadProgress = 0;
			StateHasChanged();
			await OnUploadProgress.InvokeAsync(uploadProgress);

			string? fileId = null;

			try
			{ 
				byte[] readBuffer = new byte[1024 * 512];
				int progressByteCount = 0;

				// Once Begin returns an id, any later failure in the catch block deletes the
				// partial upload.
				fileId = await FileUploadApi.Begin(file.Name);

				// long.MaxValue lifts the stream's own read limit, so MaxFileSize is the only size
				// check.
				await using (var s = file.OpenReadStream(long.MaxValue))
				{
					Task? appendTask = null;

					while (!disposed)
					{
						int byteCount = await s.ReadAsync(readBuffer, 0, readBuffer.Length);
						if (byteCount == 0 || disposed)
						{
							break;
						}
						progressByteCount += byteCount;
						// For example, a 1,048,576-byte file after its first 524,288-byte read
						// gives 0.5, shown as "50.0%".
						uploadProgress = progressByteCount / (double)file.Size;

						StateHasChanged();
						await OnUploadProgress.InvokeAsync(uploadProgress);

						byte[] chunk;
						// A short last read is copied into an array of its exact length, so Append
						// gets only the bytes that were read.
						if (byteCount < readBuffer.Length)
						{
							chunk = new byte[byteCount];
							Array.Copy(readBuffer, chunk, byteCount);
						}
						else
						{
							chunk = readBuffer;
						}
						if (disposed)
						{
							break;
						}

						// At most one Append is pending: the next read overlaps it, but each new
						// Append waits for the one before it.
						if (appendTask != null)
						{
							await appendTask;
						}

						appendTask = FileUploadApi.Append(fileId, chunk);
						if (disposed)
						{
							break;
						}
					}
					// Even after a cancel, the last Append is awaited and Finish is called before
					// the upload is deleted.
					if (appendTask != null)
					{
						await appendTask;
					}
					await FileUploadApi.Finish(fileId);

					// disposed means the component was disposed during the upload, so the data is
					// deleted and no success callbacks run.
					if(disposed)
					{
						//Cancelled -> Clean up uploaded data
						await FileUploadApi.Delete(fileId);
						return;
					}
					uploadProgress = 1;

					// Errors from these callbacks are swallowed so they don't reach the outer
					// catch, which would delete a file that was fully uploaded.
					try
					{
						StateHasChanged();
						await OnUploadProgress.InvokeAsync(uploadProgress);
						await OnUploadSuccess.InvokeAsync((file.Name, fileId));
					}
					catch
					{
					}
				}
			}
			catch
			{
				// Failures while deleting are ignored so the user still sees the error message and
				// OnUploadError still runs.
				if(fileId != null)
				{
					//Cleanup tranfered file
					try
					{
						await FileUploadApi.Delete(fileId);
					}
					catch
					{
					}
				}

				Snackbar.Add("Error uploading file", Severity.Error);
				await OnUploadError.InvokeAsync();
			}
			finally
			{
				// This runs on every path, including validation passing but the upload failing or
				// being cancelled, so the button is enabled again.
				uploading.Value = false;
				StateHasChanged();
			}
		}

		private IReadOnlyList<string> ExpectedFileExtensions()
		{
			return AcceptExtensions ?? Array.Empty<string>();
		}

		private bool disposed = false;

		/// <summary>
		/// Only sets the flag that UploadFile checks between reads and appends. Any upload in
		/// progress stops at its next check.
		/// </summary>
		public void Dispose()
		{
			disposed = true;
		}
	}
}
