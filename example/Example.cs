/*
 * Sets a bundle's label and two byte blobs through the value-map interface, reads them back, and
 * prints the label and each blob's size.
 */
#:project ../src/Program.csproj

Contracts.IValueMap bundle = new Items.ItemBundle();
bundle.SetValues(new System.Collections.Generic.Dictionary<string, object> {
    ["Label"] = "Example bundle",
    ["blobs"] = new[] {
        new System.Collections.Generic.Dictionary<string, object> { ["Key"] = "first", ["Data"] = new byte[] { 1, 2, 3 } },
        new System.Collections.Generic.Dictionary<string, object> { ["Key"] = "second", ["Data"] = new byte[] { 4, 5 } }
    }
});
System.Collections.Generic.IDictionary<string, object> values = bundle.GetValues();
System.Console.WriteLine("Label: " + values["Label"]);
// The blob list comes back typed as object, so it is cast to IEnumerable before looping; this run
// prints 3 bytes for first and 2 for second.
foreach (System.Collections.Generic.IDictionary<string, object> blob in (System.Collections.IEnumerable)values["blobs"]) {
    System.Console.WriteLine("Blob " + blob["Key"] + ": " + ((byte[])blob["Data"]).Length + " bytes");
}
