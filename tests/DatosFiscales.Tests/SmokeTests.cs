using Xunit;
public class SmokeTests { [Fact] public void Builds() { Assert.True(new Cynoro.DatosFiscales().Correcto); } }
