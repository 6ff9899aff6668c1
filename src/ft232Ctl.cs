namespace USB_Control_Panel
{
    static class ft232Ctl
    {
        // ftIndex[i] is the FT232 index of the i-th port that Global1.getCOMnames lists.
        public static int[] ftIndex = new int[0];
        public static int cuFTindex;
    }
}
