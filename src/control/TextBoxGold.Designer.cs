namespace veldadex.control {
	partial class TextBoxGold {
	}
}
