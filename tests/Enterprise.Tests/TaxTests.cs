/*
 * Checks one round trip through the tax collector helper. A fresh RSA key and a random memory id
 * set it up. Server information and then a token are fetched, and an empty invoice is enqueued
 * under a new uid. The returned reference number is then queried back, and exactly one packet must
 * come back, carrying the same uid and memory id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Public.Tax;
using Xunit;

namespace Enterprise.Tests
{
    public class TaxTests
    {
        /// <summary>
        /// Generates a new 2048-bit RSA pair with BouncyCastle and returns only its private half as
        /// a PKCS#8 PEM string, so no key file is needed.
        /// </summary>
        private static string NewPrivateKeyPem()
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new SecureRandom(), 2048));
            var writer = new StringWriter();
            var pem = new PemWriter(writer);
            pem.WriteObject(new Pkcs8Generator(generator.GenerateKeyPair().Private));
            // Flushing the PEM writer's underlying writer before reading the StringWriter makes
            // sure the whole block is in the string.
            pem.Writer.Flush();
            return writer.ToString();
        }

        [Fact]
        public async Task An_invoice_sent_to_the_tax_office_is_found_by_its_reference_number()
        {
            // The tax office is the local stand-in (stubs/HttpServices) that taxUrl points at.
            string memoryId = "A" + Guid.NewGuid().ToString("N").Substring(0, 5).ToUpperInvariant();
            var helper = new TaxCollectorHelper(memoryId, NewPrivateKeyPem());
            var server = await helper.GET_SERVER_INFORMATION();
            Assert.True(server.success, server.erorr);
            var token = await helper.GET_TOKEN();
            Assert.True(token.success, token.erorr);

            // The tax id is built from the memory id, the serial 255 and the current time, and the
            // header's inno repeats that 255.
            string taxId = helper.GenerateTaxId(memoryId, 255, DateTime.Now);
            var invoice = new TaxCollectorInvoiceModel
            {
                header = new TaxCollectorInvoiceHeaderModel { taxid = taxId, inno = "255", indatim = 1 },
                body = new List<TaxCollectorInvoiceBodyModel>(),
                payments = new List<TaxCollectorInvoicePaymentsModel>(),
                extension = new List<TaxCollectorInvoiceExtensionModel>()
            };
            string uid = Guid.NewGuid().ToString();
            // ENQUEUE uses the token and the server's public key and key id from the two calls
            // above, so both must have succeeded first.
            var sent = await helper.ENQUEUE(token.token, server.publicKeys_key, server.publicKeys_id, "INVOICE.V01", uid, invoice);
            Assert.True(sent.success, sent.erorr);

            var found = await helper.INQUIRY_BY_REFERENCE_NUMBER(token.token, new[] { sent.referenceNumber });
            Assert.True(found.success, found.erorr);
            var packet = Assert.Single(found.result);
            Assert.Equal(uid, packet.uid);
            Assert.Equal(memoryId, packet.fiscalId);
        }
    }
}
