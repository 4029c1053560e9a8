/*
 * Checks that custom target images are read from disk into textures and sprites. Custom_target
 * loads one device file when the starter's import event fires, and custarget_loader, given time,
 * fills the materials and sprites for each numbered image in the data folder. The 3 by 2 test PNG
 * shows up in the widths and heights asserted.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class CustomTargetTests : EngineTest
{
    [Fact]
    public void ImagesBecomeTexturesAndSpritesAndAMissingFileDoesNotStopTheOthers()
    {
        // A fresh folder for each run, so files from earlier runs cannot be picked up; it is
        // deleted at the end.
        Application.dataPath = Path.Combine(Path.GetTempPath(), "range-data-" + System.Guid.NewGuid().ToString("N"));
        // The targets folder is the one Custom_target names.
        string folder = Path.Combine(Application.dataPath, Path.GetFileName(Path.GetDirectoryName(Host.DevicePath("/ct1.jpg"))));
        Host.Write(Path.Combine(folder, "ct1.png"), Png);
        Host.Write(Path.Combine(folder, "ct27.png"), Png);
        var loader = Make<custarget_loader>();
        loader.enabledn = true;
        var starter = Make<Cust_targets_starter>();
        var single = Make<Custom_target>();
        starter.goimport.AddListener(single.loadimages);
        Host.Write(Host.DevicePath("/ct1.jpg"), Png);
        Engine.Step();
        Assert.Equal(3, single.cu1.mainTexture.width);

        Engine.Run(20f);
        Assert.Equal(3, loader.cu1m.mainTexture.width);
        Assert.Equal(2, loader.cu1m.mainTexture.height);
        Assert.Same(loader.cu1m.mainTexture, loader.cu1mg.mainTexture);
        Assert.Equal(3, loader.sprites1.rect.width);
        Assert.Equal(3, loader.cu27m.mainTexture.width);
        Assert.Equal(2, loader.sprites27.rect.height);
        // No ct2 file was written, yet sprite 2 exists and material 2 holds an 8-pixel-wide
        // texture; the later ct27 image still loads.
        Assert.NotNull(loader.sprites2);
        Assert.Equal(8, loader.cu2m.mainTexture.width);
        Directory.Delete(Application.dataPath, true);
    }
}
