// The assembly these accessors shadow. BaseShadow.GetTargetType reads it to map an accessor type (and a
// generic accessor closed over T) to the library type its [Shadowing] attribute names.
[assembly: Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9")]
