/*
 * Generates a new 2048-bit RSA key pair on each run and writes two XML key strings to Output: the
 * private key first, then a blank line, then the public key.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MELVIFEN.ViewModels;

[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Generate RSA Keys of 2048 bits", Icon = eIcon.Script)]
[PseudoImmutable]
[ExcludeFromCodeCoverage]
public sealed class GenerateRSAKeysViewModel : AdminViewModelWithString
	{
	/// <inheritdoc/>
	public GenerateRSAKeysViewModel(AdminViewModel parent) : base(parent)
		{
		}

	/// <inheritdoc/>
	protected override void Run( )
		{
		RSACryptoServiceProvider service = new(2048);
		RSAParameters exportProvider = service.ExportParameters(true), exportPublicKey = service.ExportParameters(false);

		// To Export keys in XML format 
		string publicKey = service.ToXmlString(false);
		// Passing true includes the private parameters, while the false form above holds only the
		// modulus and exponent.
		string privateKey = service.ToXmlString(true);
		Output = privateKey + Environment.NewLine + Environment.NewLine + publicKey;
		}
	}
