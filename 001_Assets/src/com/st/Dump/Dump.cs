// Named by Data_FeastManager in a using directive; nothing in it is used.
namespace com.st.Dump { }
