using Xunit;

public class Placeholder { [Fact] public void Runs() { Assert.True(true); } }
