namespace SASRegistryRebuildTool.My {
	
	
	public partial class MyApplication {
	}
}
