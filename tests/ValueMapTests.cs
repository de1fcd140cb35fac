/*
 * Checks with xUnit that blobs and bundles give back what was set through the value-map interface,
 * that a partial update keeps old data, and that a bundle survives a round trip through its own
 * values.
 */
using System.Collections.Generic;
using Xunit;

public class ValueMapTests {

    /// <summary>
    /// Builds the dictionary shape a blob reads, with the Key and Data entries.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, object> Blob(string key, byte[] data) {
        return new System.Collections.Generic.Dictionary<string, object> { ["Key"] = key, ["Data"] = data };
    }

    [Fact]
    public void ValueBlobGivesBackKeyAndDataAndKeepsMissingData() {
        Contracts.IValueMap blob = new Blobs.ValueBlob();
        byte[] data = { 1, 2 };
        blob.SetValues(Blob("a", data));
        Assert.Equal("a", blob.GetValues()["Key"]);
        Assert.Same(data, blob.GetValues()["Data"]);

        // This dictionary has no Data key, so the earlier array must stay the same instance.
        blob.SetValues(new System.Collections.Generic.Dictionary<string, object> { ["Key"] = "b" });
        Assert.Equal("b", blob.GetValues()["Key"]);
        Assert.Same(data, blob.GetValues()["Data"]);
    }

    [Fact]
    public void ItemBundleGivesBackLabelAndBlobsInOrder() {
        Contracts.IValueMap bundle = new Items.ItemBundle();
        bundle.SetValues(new System.Collections.Generic.Dictionary<string, object> {
            ["Label"] = "box",
            ["blobs"] = new[] { Blob("a", new byte[] { 1 }), Blob("b", new byte[] { 2, 3 }) }
        });
        System.Collections.Generic.IDictionary<string, object> values = bundle.GetValues();
        Assert.Equal("box", values["Label"]);
        var blobs = Assert.IsType<System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>>(values["blobs"]);
        Assert.Equal(new object[] { "a", "b" }, blobs.ConvertAll(b => b["Key"]));
        Assert.Equal(new byte[] { 1 }, blobs[0]["Data"]);
        Assert.Equal(new byte[] { 2, 3 }, blobs[1]["Data"]);

        // Feeding the output back into a fresh bundle must give equal values, nested blob lists
        // included.
        Contracts.IValueMap copy = new Items.ItemBundle();
        copy.SetValues(values);
        Assert.Equal(values, copy.GetValues());

        // A bundle whose values were never set still returns an empty blob list.
        Contracts.IValueMap empty = new Items.ItemBundle();
        Assert.Empty((System.Collections.IEnumerable)empty.GetValues()["blobs"]);
    }
}
