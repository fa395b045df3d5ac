/*
 * Loads security items for a list of identifiers of one chosen type. RunCommand calls Run, which
 * asks the chosen identifier type for items built from the comma-separated values and replaces the
 * Items collection with them.
 */
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN.ViewModels;

[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Load security data from FIGI")]
[ExcludeFromCodeCoverage]
public sealed class FigiViewModel : DockableViewModel, IAdminViewModel
	{
	///<summary>Items to be loaded</summary>
	[SerializeIf(eSerializationCondition.Never)] public Collection<FigiItem> Items { get; }
	/// <summary>Run command</summary>
	[Command(Icon = eIcon.Play, Order = 0, CheckStatus = true, CanCancel = true)] public AsyncRelayCommand RunCommand { get; }

	/// <summary>Security identifier type</summary>
	public BindableObject<eSecurityId> IdType { get; }

	/// <summary>Comma-separated list of Id values</summary>
	public BindableObject<string> IdValues { get; }
		
	/// <inheritdoc/>
	public FigiViewModel(AdminViewModel parent) : base(parent)
		{
		// Items starts empty and is filled only by Run.
		Items = new(eAction.Update, eBehaviour.ShowView, ( ) => new( ), this);

		RunCommand = CreateCommand(Run);
		IdType = new(eSecurityId.ISIN);
		// One sample identifier is preset so the tool can be run right away.
		IdValues = new("DE0001135432");
		}


	private void Run( )
		{
		// The collection is cleared first, so each run shows only the latest lookup.
		Items.Clear( );
		Items.Set(IdType.Value.GetItems(IdValues.Value.SplitAndTrim( )));
		NotifyViewRefreshed( );
		}
	}
