/*
 * Code-behind for a MudBlazor delete-confirmation dialog that shows multi-line text with a tree of
 * linked items and closes with an OK result carrying true for confirm or false for cancel. Callers
 * build the tree from Node objects, either through the constructors or through the CreateNode,
 * AddChild and AddChildren helpers, and pass it in as the Items parameter.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvoRa.Configurator.Client.Shared.StandardDialogs
{
	public partial class LinkedDeleteDialog : ComponentBase
	{
		[CascadingParameter] protected MudDialogInstance MudDialog { get; set; } = null!;

		[Parameter]
		public string? ContentText { get; set; }
		[Parameter]
		public string? ConfirmButtonText { get; set; }
		[Parameter]
		public string? CancelButtonText { get; set; }
		[Parameter]
		public Color ConfirmButtonColor { get; set; } = Color.Primary;
		[Parameter]
		public Color CancelButtonColor { get; set; }

		[Parameter]
		public HashSet<Node>? Items { get; set; }

		/// <summary>
		/// A null ContentText yields no lines, and text such as "A\nB" gives two lines, "A" and
		/// "B".
		/// </summary>
		protected IEnumerable<string> TextLines => ContentText?.Split('\n') ?? [];


		private void OnConfirmClick()
		{
			MudDialog.Close(DialogResult.Ok(true));
		}

		private void OnCancelClick()
		{
			// Cancel also closes with an OK result, so callers must check the Data value rather
			// than whether the dialog was cancelled.
			MudDialog.Close(DialogResult.Ok(false));
		}
		public class Node
		{
			/// <summary>
			/// Copies the sequence into a HashSet so that duplicate instances collapse into one
			/// child.
			/// </summary>
			public Node(string text, IEnumerable<Node> items, bool expanded) : this(text, items.ToHashSet(), expanded) { }

			public HashSet<Node> Children { get; set; } = new(0);
			public string Text { get; set; }
			public bool IsExpanded { get; set; } = false;
			public bool HasChild => Children != null && Children.Count > 0;
			/// <summary>
			/// A node named "Orders" with three children shows as "Orders (3)", while a childless
			/// node shows just its text.
			/// </summary>
			public string TextFormatted => HasChild ? $"{Text} ({Children.Count})" : Text;

			public Node(string text, HashSet<Node>? items, bool expanded)
			{
				Text = text;
				// The constructors that pass null leave Children null, overriding the empty
				// initializer, which is why HasChild and the Add helpers check for null.
				Children = items!;
				IsExpanded = expanded;
			}

			public Node(string text, bool expanded) : this(text, null, expanded) { }
			public Node(string text, HashSet<Node> items) : this(text, items, false) { }
			public Node(string text) : this(text, null, false) { }

			public static Node CreateNode<T>(string name, IEnumerable<T> values, Func<T, Node> childMapping, bool expanded = false)
			{
				var items = new HashSet<Node>();
				foreach (var value in values)
				{
					items.Add(childMapping(value));
				}

				return new(name, items, expanded);
			}

			public Node AddChild<T>(T value, Func<T, Node> builder, Predicate<T>? condition = null)
			{
				// Creates the set lazily for nodes that were constructed without children.
				Children ??= new();

				if (condition == null || (condition != null && condition(value)))
				{
					Children.Add(builder(value));
				}

				// Returns the same node so calls can be chained.
				return this;
			}

			public Node AddChildren<T>(IEnumerable<T> values, Func<T, Node> builder, Predicate<IEnumerable<T>>? condition = null)
			{
				Children ??= new();

				// The condition is tested once against the whole sequence, so either every value
				// is added or none is.
				if (condition == null || (condition != null && condition(values)))
				{
					foreach (var value in values)
					{
						Children.Add(builder(value));
					}
				}
				return this;
			}

			/// <summary>
			/// Equals is not overridden, so in a HashSet two nodes count as the same only when they
			/// are the same instance, and the hash mixes Text with the identity of the Children set
			/// rather than its contents.
			/// </summary>
			public override int GetHashCode() => (Text, Children).GetHashCode();
		}
	}
}
