using System.Collections.Generic;
using System.Text;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// The macro recorder. While it is active, the views report what the user does: the window
    /// (root) and the view in it, the items clicked on the way, then the field edited or the
    /// command run. Each field edited or command run becomes a <see cref="RecordingItem"/>, the
    /// path from the root to it, from which a macro's code is written.
    /// </summary>
    public sealed class CodeRecording
    {
        /// <summary>The program's recorder.</summary>
        public static CodeRecording Instance { get; } = new();

        private bool _isActive;
        /// <summary>
        /// True while recording; nothing is recorded otherwise. Switched off, the items recorded become a macro of
        /// the window the recording started in.
        /// </summary>
        public bool IsActive
        {
            get => _isActive;
            set
            {
                if (_isActive && !value) AddMacro();
                _isActive = value;
            }
        }

        /// <summary>The recorded items, in the order the user acted.</summary>
        public List<RecordingItem> Items { get; } = [];

        /// <summary>The path from the root to the view model the next field or command belongs to.</summary>
        readonly List<ObjectReference> _path = [];

        /// <summary>The field being edited, and its item once its value has changed.</summary>
        PropertyViewModel _property;
        RecordingItem _propertyItem;
        List<ObjectReference> _propertyPath;

        /// <summary>The last command recorded, whose parameter may still come (a file chosen...).</summary>
        RecordingItem _commandItem;

        /// <summary>A window or a view model at the top of a window was activated: the paths start again from it.</summary>
        public void CreateRoot(ViewModelBase root)
        {
            if (!IsActive || root is null) return;
            _path.Clear();
            // A container's window is found again by the container's place among the main view model's containers.
            var index = root is ContainerViewModel container && container.Context is { } main ? main.Containers.IndexOf(container) : -1;
            _path.Add(new ObjectReference(root, index));
        }

        /// <summary>A view of the root was activated or clicked: the path goes from the root to it.</summary>
        public void AddDockable(DockableViewModel dockable)
        {
            if (!IsActive || dockable is null) return;
            if (_path.Count > 1) _path.RemoveRange(1, _path.Count - 1);
            _path.Add(new ObjectReference(dockable));
        }

        /// <summary>An item of the current view was clicked (a row, at its index, or a part of a form).</summary>
        public void AddItem(ViewModelBase item, int index = -1)
        {
            if (!IsActive || item is null) return;
            // A click goes through every control around the item: the same item is one step.
            if (_path.Count > 0 && ReferenceEquals(_path[^1].ViewModel, item)) return;
            _path.Add(new ObjectReference(item, index));
        }

        /// <summary>A leg of the current deal was clicked; its place among the deal's legs is found when the code is written.</summary>
        public void AddLeg(ViewModelBase leg) => AddItem(leg);

        /// <summary>
        /// A field got the focus or was clicked. It is recorded once its value changes, with the
        /// last value given.
        /// </summary>
        public void AddProperty(PropertyViewModel property)
        {
            if (!IsActive || property is null || ReferenceEquals(property, _property)) return;
            if (_property is not null) _property.ValueChanged -= Property_ValueChanged;
            _property = property;
            _propertyItem = null;
            _propertyPath = [.. _path];
            property.ValueChanged += Property_ValueChanged;
        }

        private void Property_ValueChanged(object sender, EventArgs e)
        {
            if (!IsActive || !ReferenceEquals(sender, _property)) return;
            if (_propertyItem is null)
            {
                _propertyItem = NewItem(_propertyPath, _property);
                Items.Add(_propertyItem);
            }
            _propertyItem.SetValue(_property.GetType().GetProperty("Value")?.GetValue(_property));
        }

        /// <summary>A command was run, with its parameter when it has one.</summary>
        public void AddCommand(CommandViewModel command, object parameter = null)
        {
            if (!IsActive || command is null) return;
            _commandItem = NewItem(_path, command);
            if (parameter is not null) _commandItem.SetValue(parameter);
            Items.Add(_commandItem);
        }

        /// <summary>The parameter of the last command, chosen after it started (a file in a dialog...).</summary>
        public void SetCommandParameter(object parameter)
        {
            if (!IsActive || _commandItem is null) return;
            _commandItem.SetValue(parameter);
        }

        /// <summary>
        /// Drops the last item when it runs this command, so that a view can record the command
        /// again by a fuller path than the button's.
        /// </summary>
        public void RemoveCurrentItem(CommandViewModel command)
        {
            if (!IsActive || Items.Count == 0) return;
            var last = Items[^1];
            if (ReferenceEquals(last.Stack[^1].ViewModel, command))
            {
                Items.RemoveAt(Items.Count - 1);
                if (ReferenceEquals(last, _commandItem)) _commandItem = null;
            }
        }

        /// <summary>
        /// Writes the items recorded, in order, as the C# code of a macro, with a variable for each view model on
        /// their paths, adds the macro to the window (container) of the first item's root, and starts again with
        /// no item and no field, so that the next recording writes a field on its own path.
        /// </summary>
        void AddMacro()
        {
            if (_property is not null) _property.ValueChanged -= Property_ValueChanged;
            _property = null;
            if (Items.Count == 0) return;
            var variables = new Dictionary<ViewModelBase, ObjectStatus>();
            // The last step of an item is the field or command itself, which has no variable.
            foreach (var vm in Items.SelectMany(i => i.Stack.Take(i.Stack.Count - 1)).Select(r => r.ViewModel))
                if (!variables.ContainsKey(vm))
                {
                    var name = vm.GetType().Name.Split('`')[0];
                    variables[vm] = new ObjectStatus(vm, char.ToLowerInvariant(name[0]) + name[1..] + variables.Count);
                }
            var code = new StringBuilder();
            foreach (var item in Items)
                item.AppendCode(eLanguage.CSharp, code, variables);
            var window = Items[0].Stack[0].ViewModel;
            while (window is not null and not ContainerViewModel) window = window.Parent;
            if (window is ContainerViewModel container)
                container.AddChild(new MacroViewModel(container) { Name = $"Macro {container.Macros.Count() + 1}", Code = code.ToString() });
            Items.Clear();
            _propertyItem = null;
            _commandItem = null;
        }

        static RecordingItem NewItem(List<ObjectReference> path, PropertyViewModel property)
        {
            var target = new ObjectReference(property);
            if (path.Count == 0) return new RecordingItem(target);
            var item = new RecordingItem(path[0]);
            for (int i = 1; i < path.Count; i++) item.Add(path[i]);
            item.Add(target);
            return item;
        }
    }
}
