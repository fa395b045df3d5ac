/*
 * Builds XML documentation entries from attributes found by reflection and merges them into an XML
 * doc file on disk. It walks the types of the view-model assembly and emits a member element for
 * each documented item. View models get entries from their tooltip attributes, flagged enums from
 * field descriptions, and types in the MELVIFEN namespace from property and method descriptions.
 * Each text is first tried as a resource key, and the literal text is used if no resource is
 * found.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Generate MELVIFEN.XML. Obsolete with new help in MELVIFEN.UI.Doc", Icon = eIcon.Help)]
[PseudoImmutable]
[ExcludeFromCodeCoverage]
public sealed class GenerateXML_DocFromTooltipsViewModel : AdminViewModelWithString
	{
	/// <inheritdoc/>
	public GenerateXML_DocFromTooltipsViewModel(AdminViewModel parent) : base(parent)
		{
		}


	/// <inheritdoc/>
	protected override void Run( )
		{
		Assembly assembly = typeof(UserViewModel).Assembly;

		XElement members = new("members");

		foreach(Type type in assembly.GetLoadableTypes( ))
			{
			// Only view models supply type-level summaries, taken from the tooltip of their
			// ViewModelAttribute.
			if(type.Namespace=="MELVIFEN.ViewModels")
				{
				ViewModelAttribute? vma = type.GetCustomAttribute<ViewModelAttribute>(false);
				if(vma!=null && !string.IsNullOrEmpty(vma.ToolTip))
					{
					XElement member = new("member");
					member.Add(new XAttribute("name", "T:"+type.FullName));
					member.Add(new XElement("summary", Resources.ResourceManager.GetString(vma.ToolTip, CultureInfo.InvariantCulture) ?? vma.ToolTip));
					members.Add(member);
					}

				// Only properties declared on the type itself are emitted, so inherited ones are
				// not repeated for each subclass.
				foreach(PropertyInfo pi in type.GetInstanceProperties( ))
					if(pi.DeclaringType==type)
						{
						PropertyAttribute? pa = pi.GetCustomAttribute<PropertyAttribute>(false);
						if(pa!=null)
							{
							if((!string.IsNullOrEmpty(pa.Doc) || !string.IsNullOrEmpty(pa.ToolTip)))
								{
								XElement member = new("member");
								member.Add(new XAttribute("name", "P:"+type.FullName+'.'+pi.Name));
								// Doc takes priority over ToolTip, both as the resource key and as
								// the fallback text.
								member.Add(new XElement("summary", Resources.ResourceManager.GetString(pa.Doc ?? pa.ToolTip!, CultureInfo.InvariantCulture) ?? pa.Doc ?? pa.ToolTip));
								members.Add(member);
								}
							}
						}
				}

			// Only enums marked HasDescription are scanned. Each field with a Description becomes
			// an "F:" entry.
			if(type.IsEnum && type.GetCustomAttribute<HasDescriptionAttribute>(false)!=null)
				foreach(FieldInfo fi in type.GetFields( ))
					{
					DescriptionAttribute? da = fi.GetCustomAttribute<DescriptionAttribute>(false);
					if(da!=null)
						{
						XElement member = new("member");
						member.Add(new XAttribute("name", "F:"+type.FullName+'.'+fi.Name));
						member.Add(new XElement("summary", Resources.ResourceManager.GetString(da.Description, CultureInfo.InvariantCulture) ?? da.Description));
						members.Add(member);
						}
					}

			if(type.Namespace=="MELVIFEN")
				{
				foreach(PropertyInfo pi in type.GetInstanceProperties( ))
					if(pi.DeclaringType==type)
						{
						DescriptionAttribute? da = pi.GetCustomAttribute<DescriptionAttribute>(false);
						if(da!=null)
							{
							XElement member = new("member");
							member.Add(new XAttribute("name", "P:"+type.FullName+'.'+pi.Name));
							member.Add(new XElement("summary", Resources.ResourceManager.GetString(da.Description, CultureInfo.InvariantCulture) ?? da.Description));
							members.Add(member);
							}
						}

				foreach(MethodInfo mi in type.GetMethods( ))
					if(mi.DeclaringType==type)
						{
						DescriptionAttribute? da = mi.GetCustomAttribute<DescriptionAttribute>(false);
						if(da!=null)
							{
							XElement member = new("member");
							// Method ids carry only the name and no parameter list.
							member.Add(new XAttribute("name", "M:"+type.FullName+'.'+mi.Name));
							member.Add(new XElement("summary", Resources.ResourceManager.GetString(da.Description, CultureInfo.InvariantCulture) ?? da.Description));
							members.Add(member);
							}
						}
				}
			}

		// The target file lies in a fixed Debug output path under Env.Root and has to exist
		// already, because it is loaded and not created.
		string path = Path.Combine(Env.Root, "MELVIFEN\\bin\\Debug\\MELVIFEN.XML");
		XElement doc = XElement.Load(path);
		// New entries are added after the existing members of the loaded file, which is then saved
		// over itself.
		doc.GetElement("members")!.Add(members.Elements( ));
		doc.Save(path);
		}
	}
