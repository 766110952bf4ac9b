// Replacement of the outside ZatcaIntegrationSDK library: reading invoices, and the invoice hash and
// key parsing that signing and validation share.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ZatcaIntegrationSDK
{
    public static class Utility
    {
        public static string GetNodeInnerText(XmlDocument doc, string xpath)
        {
            return doc.SelectSingleNode(xpath, Namespaces(doc))?.InnerText ?? "";
        }

        public static string GetNodeAttributeValue(XmlDocument doc, string xpath, string name)
        {
            return (doc.SelectSingleNode(xpath, Namespaces(doc)) as XmlElement)?.GetAttribute(name) ?? "";
        }

        public static string ToBase64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        internal static XmlNamespaceManager Namespaces(XmlDocument doc)
        {
            var namespaces = new XmlNamespaceManager(doc.NameTable);
            namespaces.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            namespaces.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            namespaces.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaces.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            return namespaces;
        }

        /// <summary>
        /// Base64 SHA-256 of the canonical (C14N) invoice without its extensions, its signature and
        /// its QR reference.
        /// </summary>
        internal static string InvoiceHash(XmlDocument document)
        {
            var doc = (XmlDocument)document.CloneNode(true);
            var unsigned = doc.SelectNodes("/*/ext:UBLExtensions | /*/cac:Signature | /*/cac:AdditionalDocumentReference[cbc:ID='QR']", Namespaces(doc));
            foreach (var node in unsigned.Cast<XmlNode>().ToList())
            {
                node.ParentNode.RemoveChild(node);
            }
            var c14n = new XmlDsigC14NTransform();
            c14n.LoadInput(doc);
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash((Stream)c14n.GetOutput(typeof(Stream))));
            }
        }

        /// <summary>
        /// A SHA256withECDSA signer (private key) or verifier (public key) fed with the invoice
        /// hash's bytes: what the signature covers.
        /// </summary>
        internal static ISigner HashSigner(bool forSigning, ICipherParameters key, string hash)
        {
            var signer = SignerUtilities.GetSigner("SHA-256withECDSA");
            signer.Init(forSigning, key);
            var hashBytes = Convert.FromBase64String(hash);
            signer.BlockUpdate(hashBytes, 0, hashBytes.Length);
            return signer;
        }

        /// <summary>The certificate is base64 of its DER bytes.</summary>
        internal static X509Certificate ReadCertificate(string certificate)
        {
            return new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certificate))
                ?? throw new ArgumentException("The certificate can not be read.");
        }

        /// <summary>The private key is base64 of the EC private key's DER bytes (SEC1).</summary>
        internal static ICipherParameters ReadPrivateKey(string privateKey)
        {
            var pem = "-----BEGIN EC PRIVATE KEY-----\n" + privateKey.Trim() + "\n-----END EC PRIVATE KEY-----\n";
            var keys = new PemReader(new StringReader(pem)).ReadObject() as AsymmetricCipherKeyPair
                ?? throw new ArgumentException("The private key can not be read.");
            return keys.Private;
        }
    }
}
