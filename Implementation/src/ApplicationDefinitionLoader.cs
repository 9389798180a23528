/*
 * Loads the application definition XML from a relative path and returns it, exported through MEF,
 * as the only stream in a one-item list.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Microsoft.LightSwitch.Model;
using System.ComponentModel.Composition;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    private const string AppDefinition = "ApplicationDefinition.lsml";

    public IEnumerable<Stream> LoadModelFragments()
    {
        List<Stream> fragments = new List<Stream>();
        XDocument xd = XDocument.Load(AppDefinition);
        MemoryStream memStream = new MemoryStream();
        xd.Save(memStream);
        // Save leaves the position at the end, so rewinding lets readers see the whole document.
        memStream.Seek(0, SeekOrigin.Begin);
        fragments.Add(memStream);
        return fragments;
    }
}
