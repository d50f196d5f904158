namespace WeatherReport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void GetDailyAndHourlyDataByIDsCompletedEventHandler(object sender, GetDailyAndHourlyDataByIDsCompletedEventArgs e);
}
