using Xunit;
namespace SAFTv320.Tests { public class frmSAFTTests { [Fact] public void Nada() { } } }
