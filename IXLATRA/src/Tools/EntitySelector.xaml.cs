using System;
using System.Windows; using System.Windows.Controls; using System.Windows.Data; using System.Windows.Documents; using System.Windows.Input; using System.Windows.Media; using System.Windows.Media.Imaging; using System.Windows.Navigation;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA.Tools
{
	///<summary>
	/// Interaction logic for EntitySelector.xaml
	///</summary>
	public partial class EntitySelector : UserControl
	{
		public EntitySelector()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens the finder preset to the property's entity type and current value. The chosen
		/// object is written back only on OK with a non-null selection.
		/// </summary>
		void FindEntity(object sender, RoutedEventArgs e)
		{
            try
            {
                var prop = (IBindableEntity)DataContext;
                var vm = EntityFinderViewModel.Create(prop.EntityType, prop.Value);
                var dlg = new EntityFinderView(vm);
                dlg.ShowDialog();
                if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
                {
                    object sel = vm.GetSelectedObject();
                    if (sel != null)
                        prop.SetEntityAsObject(sel);
                }
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

		private void DockPanel_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
            try
            {
                // DataContext must be a PropertyViewModel, and a failed cast is only traced.
                CodeRecording.Instance.AddProperty((PropertyViewModel)DataContext);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }
	}
}
