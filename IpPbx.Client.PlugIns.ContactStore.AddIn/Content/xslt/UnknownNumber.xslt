<?xml version="1.0" encoding="utf-8"?>
<!-- A caller whose number no contact has (SelectionListContentData without contacts). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Page.xslt"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <xsl:call-template name="head"/>
      <body>
        <xsl:call-template name="message"/>
        <p id="unknown">Unknown number: <xsl:value-of select="/*/SearchText"/></p>
        <xsl:call-template name="search"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
