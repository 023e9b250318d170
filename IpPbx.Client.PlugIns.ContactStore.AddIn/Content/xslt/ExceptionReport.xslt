<?xml version="1.0" encoding="utf-8"?>
<!-- An exception of a request, shown in debug mode (ExceptionReportPageContent). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Page.xslt"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <xsl:call-template name="head"/>
      <body>
        <h1><xsl:value-of select="/*/ExceptionType"/></h1>
        <p><xsl:value-of select="/*/Message"/></p>
        <pre><xsl:value-of select="/*/StackTrace"/></pre>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
