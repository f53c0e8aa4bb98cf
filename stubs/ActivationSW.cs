// Stand-in for the ActivationSW decryption library, which cannot be had here. The fields it
// would decode are the maker's hidden strings: this stand-in decodes nothing and returns an
// empty string.
namespace ActivationSW
{
	public enum EncryptionAlgorithm { Des }

	public class Decryptor
	{
		public Decryptor(EncryptionAlgorithm algorithm, byte[] iv)
		{
		}

		public string Decrypt(string data, string key)
		{
			return string.Empty;
		}
	}
}
